// Stand-in for Mono.Android's Java.Lang classes: managed peers of objects on the in-process Java side (StandIn.Jvm).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using StandIn;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>A managed subclass made with new: the Java object comes into being with it, as on Android.</summary>
		public Object ()
		{
			// Only the Java object is allocated here and no Java constructor runs, while
			// Mono.Android's Object() creates the instance through its Java "()V" constructor.
			SetHandle (Jvm.New (Jvm.ClassFor (GetType ())).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			var o = Jvm.Deref (value);
			if (o != null && o.Peer == null && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				o.Peer = this;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		/// <summary>The existing peer, else a wrapper: an interface through its invoker, a class through the type mappings.</summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var o = Jvm.Deref (handle);
			if (o == null)
				return null;
			if (o.Peer is T peer)
				return peer;
			Type type = typeof (T);
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				type = (string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker!))
					?? throw new InvalidCastException ($"no invoker for {typeof (T).FullName}");
			} else {
				for (var c = o.Class; c != null; c = c.Super)
					if (TypeManager.GetJavaToManagedType (c.Name) is Type mapped && typeof (T).IsAssignableFrom (mapped)) {
						type = mapped;
						break;
					}
			}
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null)!;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This is empty in this stub, so the handle stays valid and the peer stays registered.
		/// Mono.Android's Dispose releases the JNI reference and sets Handle to zero.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Object
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Boolean", typeof (Boolean));

		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe bool BooleanValue () => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("booleanValue.()Z", this, null);
	}
}
