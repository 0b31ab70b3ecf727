// Stand-in for the Java side of an Android process: no JVM runs here, so Java classes and objects live in this
// in-process table. Classes are registered by JNI name with their members keyed "name.signature"; objects are
// reached through handles, as over JNI. A class made from a managed type (an ACW) answers Java calls through the
// connectors named in the managed members' [Register], as Android's generated Java code does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace StandIn
{
	public delegate object? JavaMember (JavaObject? self, object?[] args);

	public sealed class JavaClass
	{
		public string Name { get; }
		public JavaClass? Super { get; }
		public string[] Interfaces { get; }
		public Type? ManagedType { get; }
		JavaObject? classObject;
		public JavaObject ClassObject => classObject ??= new JavaObject (Jvm.FindClass ("java/lang/Class"), this);
		public Dictionary<string, JavaMember> Methods { get; } = new Dictionary<string, JavaMember> ();
		public Dictionary<string, JavaMember> StaticMethods { get; } = new Dictionary<string, JavaMember> ();
		public Dictionary<string, object?> StaticFields { get; } = new Dictionary<string, object?> ();

		internal JavaClass (string name, JavaClass? super, string[] interfaces, Type? managedType)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
			ManagedType = managedType;
		}

		public bool IsAssignableTo (string name)
		{
			if (Name == name)
				return true;
			foreach (var i in Interfaces)
				if (i == name || (Jvm.TryFindClass (i)?.IsAssignableTo (name) ?? false))
					return true;
			return Super != null && Super.IsAssignableTo (name);
		}
	}

	public sealed class JavaObject
	{
		public JavaClass Class { get; }
		public IntPtr Handle { get; }
		/// <summary>The value of a string or boxed primitive, or the class a java/lang/Class object stands for.</summary>
		public object? Value { get; }
		public Dictionary<string, object?> Fields { get; } = new Dictionary<string, object?> ();
		public Java.Lang.Object? Peer { get; internal set; }

		internal JavaObject (JavaClass cls, object? value)
		{
			Value = value;
			Class = cls;
			Handle = Jvm.Add (this);
		}
	}

	/// <summary>A Java exception thrown on the Java side and surfacing in managed code.</summary>
	public class JavaException : Exception
	{
		public string JavaClassName { get; }

		public JavaException (string javaClassName, string message) : base (javaClassName.Replace ('/', '.') + ": " + message)
		{
			JavaClassName = javaClassName;
		}
	}

	public static class Jvm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> handles = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly List<string> methodIds = new List<string> ();
		static long next = 0x1000;

		static Jvm ()
		{
			Define ("java/lang/Object", null);
			Define ("java/lang/Class", "java/lang/Object");
			foreach (var name in new [] { "java/lang/String", "java/lang/Boolean", "android/content/Context", "android/content/Intent",
					"android/net/Uri", "java/io/File" })
				Define (name, "java/lang/Object");
			Define ("android/app/Application", "android/content/Context");
			Define ("android/app/Activity", "android/content/Context");
			FindClass ("java/lang/Boolean").Methods ["booleanValue.()Z"] = (self, a) => self!.Value;
			PushSdk.Register ();
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => TypeManager.RegisterAssembly (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				TypeManager.RegisterAssembly (a);
		}

		internal static IntPtr Add (JavaObject o)
		{
			lock (gate) {
				var h = new IntPtr (next++);
				handles [h] = o;
				return h;
			}
		}

		public static JavaClass Define (string name, string? super, params string [] interfaces)
		{
			lock (gate) {
				// Defining a name again replaces the earlier class, while a JVM class loader
				// refuses a second definition with LinkageError.
				var c = new JavaClass (name, super == null ? null : FindClass (super), interfaces, null);
				classes [name] = c;
				return c;
			}
		}

		public static JavaClass? TryFindClass (string name)
		{
			lock (gate)
				return classes.TryGetValue (name, out var c) ? c : null;
		}

		public static JavaClass FindClass (string name)
		{
			return TryFindClass (name) ?? throw new JavaException ("java/lang/NoClassDefFoundError", name);
		}

		/// <summary>The Java class of a managed type: its bound class, or the class Android generates for a managed subclass.</summary>
		public static JavaClass ClassFor (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && reg.DoNotGenerateAcw)
				return FindClass (reg.Name);
			// A managed subclass without [Register] is named "crc64/" plus its full name with dots
			// turned into slashes and '+' into '_'. For example, My.App.Main+Inner gives
			// crc64/My/App/Main_Inner, while Android uses a package of crc64 followed by a hash.
			var name = reg?.Name ?? "crc64/" + type.FullName!.Replace ('.', '/').Replace ('+', '_');
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				var interfaces = type.GetInterfaces ()
					.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
					.Where (n => n != null).Cast<string> ().ToArray ();
				c = new JavaClass (name, ClassFor (type.BaseType!), interfaces, type);
				classes [name] = c;
				return c;
			}
		}

		public static JavaObject? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			// An unknown handle throws a JavaException here, while real JNI does no such lookup
			// and, with CheckJNI on, aborts the process.
			lock (gate)
				return handles.TryGetValue (handle, out var o) ? o : throw new JavaException ("java/lang/IllegalArgumentException", $"invalid JNI handle 0x{handle:x}");
		}

		public static JavaObject New (string className, params object? [] fields)
		{
			var o = New (FindClass (className));
			for (int i = 0; i + 1 < fields.Length; i += 2)
				o.Fields [(string) fields [i]!] = fields [i + 1];
			return o;
		}

		public static JavaObject New (JavaClass cls) => new JavaObject (cls, null);

		public static JavaObject? NewString (string? value) => value == null ? null : new JavaObject (FindClass ("java/lang/String"), value);

		public static JavaObject Box (bool value) => new JavaObject (FindClass ("java/lang/Boolean"), value);

		public static string? GetString (object? o) => (string?) ((JavaObject?) o)?.Value;

		public static IntPtr MethodId (string key)
		{
			lock (gate) {
				// Method ids here depend only on the "name.signature" key and are shared by all
				// classes, while JNI's GetMethodID resolves a method within a given class and
				// fails for a class that lacks it.
				int i = methodIds.IndexOf (key);
				if (i < 0) {
					methodIds.Add (key);
					i = methodIds.Count - 1;
				}
				return new IntPtr (i + 1);
			}
		}

		public static string MethodKey (IntPtr id)
		{
			lock (gate)
				return methodIds [(int) id - 1];
		}

		/// <summary>Calls an instance member; lookup starts at <paramref name="from"/> (the object's class for a virtual call).</summary>
		public static object? Invoke (JavaObject? self, JavaClass from, string key, object?[] args)
		{
			if (self == null)
				throw new JavaException ("java/lang/NullPointerException", $"calling {key} on null");
			for (var c = from; c != null; c = c.Super) {
				if (c.Methods.TryGetValue (key, out var m))
					return m (self, args);
				if (c.ManagedType != null && Connector (c.ManagedType, key) is MethodInfo handler)
					return CallManaged (handler, self, key, args);
			}
			throw new JavaException ("java/lang/NoSuchMethodError", $"{key} in class {self.Class.Name}");
		}

		public static object? InvokeStatic (JavaClass cls, string key, object?[] args)
		{
			for (var c = cls; c != null; c = c.Super)
				if (c.StaticMethods.TryGetValue (key, out var m))
					return m (null, args);
			throw new JavaException ("java/lang/NoSuchMethodError", $"static {key} in class {cls.Name}");
		}

		public static object? GetStaticField (JavaClass cls, string key)
		{
			if (cls.StaticFields.TryGetValue (key, out var v))
				return v;
			throw new JavaException ("java/lang/NoSuchFieldError", $"{key} in class {cls.Name}");
		}

		/// <summary>Finds the handler getter named by the connector of the managed member registered as <paramref name="key"/>.</summary>
		static MethodInfo? Connector (Type type, string key)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
			foreach (var t in new [] { type }.Concat (type.GetInterfaces ())) {
				for (var d = t; d != null; d = d.BaseType) {
					foreach (var m in d.GetMethods (all | BindingFlags.DeclaredOnly)) {
						var reg = m.GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null || reg.Name + "." + reg.Signature != key || string.IsNullOrEmpty (reg.Connector))
							continue;
						var parts = reg.Connector!.Split (new [] { ':' }, 2);
						var owner = parts.Length == 1 ? d : Type.GetType (parts [1].Trim (), true)!;
						return owner.GetMethod (parts [0], all);
					}
				}
			}
			return null;
		}

		static object? CallManaged (MethodInfo handlerGetter, JavaObject self, string key, object?[] args)
		{
			var handler = (Delegate) handlerGetter.Invoke (null, null)!;
			var (parameters, ret) = Signature.Parse (key);
			var native = new object? [args.Length + 2];
			// The JNIEnv argument is always zero here, while a real native callback receives the
			// calling thread's JNIEnv pointer.
			native [0] = IntPtr.Zero;
			native [1] = self.Handle;
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = Signature.IsReference (parameters [i]) ? ((JavaObject?) args [i])?.Handle ?? IntPtr.Zero : args [i];
			object? result;
			try {
				result = handler.DynamicInvoke (native);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				// The handler's exception is rethrown as is into the managed caller, while on
				// Android a managed exception leaving a callback crosses into Java as a throwable.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return Signature.IsReference (ret) ? Deref ((IntPtr) result!) : result;
		}
	}

	/// <summary>Reads JNI method signatures and moves argument blocks to and from Java values.</summary>
	public static class Signature
	{
		public static (string [] parameters, string ret) Parse (string key)
		{
			int open = key.IndexOf ('('), close = key.IndexOf (')');
			var list = new List<string> ();
			string p = key.Substring (open + 1, close - open - 1);
			for (int i = 0; i < p.Length;) {
				int start = i;
				while (p [i] == '[')
					i++;
				i = p [i] == 'L' ? p.IndexOf (';', i) + 1 : i + 1;
				list.Add (p.Substring (start, i - start));
			}
			return (list.ToArray (), key.Substring (close + 1));
		}

		public static bool IsReference (string type) => type [0] == 'L' || type [0] == '[';

		public static unsafe object? [] Read (string key, JniArgumentValue* args)
		{
			var (parameters, _) = Parse (key);
			var values = new object? [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				values [i] = parameters [i] [0] switch {
					'Z' => args [i].z != 0,
					'I' => args [i].i,
					'J' => args [i].j,
					'F' => args [i].f,
					'D' => args [i].d,
					_ => Jvm.Deref (args [i].l),
				};
			return values;
		}

		public static unsafe object? [] Read (string key, JValue* args) => Read (key, (JniArgumentValue*) args);

		public static IntPtr ToHandle (object? value) => ((JavaObject?) value)?.Handle ?? IntPtr.Zero;
	}
}
