// Stand-in for Java.Interop's JNI member access: the bindings' calls resolve against the in-process Java side (StandIn.Jvm).
using System;
using System.Runtime.InteropServices;
using StandIn;

namespace Java.Interop
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// Only bool, int and IntPtr have constructors here, while Java.Interop's struct also has
		/// them for the other primitive types and for object references.
		/// </summary>
		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	/// <summary>
	/// This struct holds only a handle, while Java.Interop's reference also carries its type
	/// (local, global or weak global), which this stub neither stores nor checks.
	/// </summary>
	public readonly struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// This interface is empty here, while Java.Interop's IJavaPeerable declares PeerReference and
	/// other peer members. The calls below get the handle by casting to Java.Lang.Object instead,
	/// so any other implementer fails with InvalidCastException.
	/// </summary>
	public interface IJavaPeerable
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	public sealed class JniType
	{
		readonly JavaClass cls;

		internal JniType (JavaClass cls)
		{
			this.cls = cls;
		}

		public JniObjectReference PeerReference => new JniObjectReference (cls.ClassObject.Handle);
	}

	public class JniPeerMembers
	{
		JavaClass? cls;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniType JniPeerType => new JniType (Class);

		// Resolved on first use, as a class that no stand-in provides only fails when it is reached.
		internal JavaClass Class => cls ??= Jvm.FindClass (JniPeerTypeName);

		static JavaObject Self (IJavaPeerable self) => Jvm.Deref (((Java.Lang.Object) self).Handle)!;

		static JniObjectReference Ref (object? value) => new JniObjectReference (Signature.ToHandle (value));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == members.ManagedPeerType ? members.Class : Jvm.ClassFor (declaringType);
				return new JniObjectReference (Jvm.New (cls).Handle);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var key = "<init>." + constructorSignature;
				Jvm.Invoke (Self (self), members.Class, key, Signature.Read (key, parameters));
			}

			unsafe object? Call (string key, IJavaPeerable self, JniArgumentValue* parameters, bool isVirtual)
			{
				var o = Self (self);
				return Jvm.Invoke (o, isVirtual ? o.Class : members.Class, key, Signature.Read (key, parameters));
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Call (encodedMember, self, parameters, true));
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, true);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Call (encodedMember, self, parameters, true));
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, true)!;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, true)!;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Call (encodedMember, self, parameters, true)!;
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Call (encodedMember, self, parameters, false));
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, false)!;
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, false)!;
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, false);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			unsafe object? Call (string key, JniArgumentValue* parameters) => Jvm.InvokeStatic (members.Class, key, Signature.Read (key, parameters));

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Ref (Call (encodedMember, parameters));
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Call (encodedMember, parameters)!;
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember) => Ref (Jvm.GetStaticField (members.Class, encodedMember));
		}
	}
}
