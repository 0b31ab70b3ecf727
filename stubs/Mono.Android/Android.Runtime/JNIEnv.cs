// Stand-in for Mono.Android's Android.Runtime: JNI access and type mapping over the in-process Java side (StandIn.Jvm).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { this.value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero); }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Xamarin.Android wraps it so that managed
		/// exceptions are passed to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Does nothing in this stub, whereas Xamarin.Android updates the generated resource ids
		/// here.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}

	public static class JNIEnv
	{
		static JavaObject Get (IntPtr handle) => Jvm.Deref (handle) ?? throw new JavaException ("java/lang/NullPointerException", "null reference");

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Get (obj).Class.IsAssignableTo (((JavaClass) Get (clazz).Value!).Name);

		public static string GetClassNameFromInstance (IntPtr obj) => Get (obj).Class.Name.Replace ('/', '.');

		public static IntPtr GetObjectClass (IntPtr obj) => Get (obj).Class.ClassObject.Handle;

		// One handle stands for a Java object for its whole life, so references need no counting.
		public static IntPtr NewGlobalRef (IntPtr obj) => obj;
		public static void DeleteGlobalRef (IntPtr obj) { }
		public static void DeleteLocalRef (IntPtr obj) { }

		/// <summary>
		/// The class argument is ignored and the id depends only on the name and signature, whereas
		/// JNI method ids belong to a class and an unknown method raises NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (name + "." + signature);

		static unsafe object? Call (IntPtr obj, IntPtr method, JValue* args)
		{
			var key = Jvm.MethodKey (method);
			var o = Get (obj);
			return Jvm.Invoke (o, o.Class, key, Signature.Read (key, args));
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) => Signature.ToHandle (Call (obj, method, args));
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => CallObjectMethod (obj, method, null);
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr method, JValue* args) => (bool) Call (obj, method, args)!;
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr method) => CallBooleanMethod (obj, method, null);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method) => CallVoidMethod (obj, method, null);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewString (string? text) => Signature.ToHandle (Jvm.NewString (text));

		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) Jvm.Deref (value)?.Value;

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			throw new NotSupportedException ("JNIEnv.GetArray: Java arrays are not provided by the stand-in");
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature) => Jvm.New (Jvm.FindClass (jniClassName)).Handle;

		public static unsafe void FinishCreateInstance (IntPtr instance, string signature)
		{
			var key = "<init>." + signature;
			var o = Get (instance);
			Jvm.Invoke (o, o.Class, key, Signature.Read (key, (JValue*) null));
		}
	}

	public sealed class JavaList<T>
	{
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw new NotSupportedException ("java.util.List is not provided by the stand-in");
		public static IntPtr ToLocalJniHandle (IList<T>? items) => throw new NotSupportedException ("java.util.List is not provided by the stand-in");
	}

	public sealed class JavaDictionary<K, V>
	{
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw new NotSupportedException ("java.util.Map is not provided by the stand-in");
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary) => throw new NotSupportedException ("java.util.Map is not provided by the stand-in");
	}

	public sealed class JavaCollection<T>
	{
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw new NotSupportedException ("java.util.Collection is not provided by the stand-in");
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => throw new NotSupportedException ("java.util.Collection is not provided by the stand-in");
	}
}

namespace Java.Interop
{
	/// <summary>Maps Java class names to managed types, from the packages each binding registers and from [Register].</summary>
	public static class TypeManager
	{
		static readonly object gate = new object ();
		static readonly List<(string package, Converter<string, Type?> lookup)> packages = new List<(string, Converter<string, Type?>)> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (gate)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]!));
		}

		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			var entry = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return entry?.Substring (prefix.Length).Replace ('/', '+');
		}

		/// <summary>As Android's runtime does for each assembly it loads: the binding's package registrations, and this platform's own classes.</summary>
		internal static void RegisterAssembly (Assembly assembly)
		{
			if (assembly.IsDynamic)
				return;
			if (assembly == typeof (TypeManager).Assembly) {
				foreach (var t in assembly.GetTypes ())
					if (t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.DoNotGenerateAcw)
						lock (gate)
							registered [r.Name] = t;
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")
				?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
		}

		public static Type? GetJavaToManagedType (string className)
		{
			lock (gate) {
				if (registered.TryGetValue (className, out var t))
					return t;
				int slash = className.LastIndexOf ('/');
				var package = slash < 0 ? "" : className.Substring (0, slash);
				foreach (var (p, lookup) in packages)
					if (p == package && lookup (className) is Type found)
						return found;
				return null;
			}
		}
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	/// <summary>Stand-in for the resource designer base that Android's build generates; the bindings ship no resources.</summary>
	public class Resource
	{
	}
}
