// Stand-in for Java, Kotlin and org.json classes of the Android platform that the bindings name as types.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			// The path is made absolute at once against the process's current directory and kept
			// only in this managed field, while Java's File keeps the path as given and resolves
			// it in getAbsolutePath.
			this.path = System.IO.Path.GetFullPath (path);
		}

		public File (File? parent, string child) : this (System.IO.Path.Combine (parent?.AbsolutePath ?? "", child))
		{
		}

		public string AbsolutePath => path;

		public bool Exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			// Directory.CreateDirectory throws when it fails, so this method reports no failure by
			// returning false, unlike Java's mkdirs.
			System.IO.Directory.CreateDirectory (path);
			return true;
		}
	}
}

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : Java.Lang.Object
	{
		public SimpleDateFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Util.Functions
{
	[Register ("java/util/function/Consumer", "", "Java.Util.Functions.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, IJavaPeerable
	{
		[Register ("accept", "(Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Handler:Java.Util.Functions.IConsumerInvoker, Mono.Android")]
		void Accept (Java.Lang.Object? t);
	}

	[Register ("java/util/function/Consumer", DoNotGenerateAcw = true)]
	internal class IConsumerInvoker : Java.Lang.Object, IConsumer
	{
		public IConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_accept_Ljava_lang_Object_;

		static Delegate GetAccept_Ljava_lang_Object_Handler ()
		{
			return cb_accept_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Accept_Ljava_lang_Object_);
		}

		static void n_Accept_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			var __this = Java.Lang.Object.GetObject<IConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Accept (Java.Lang.Object.GetObject<Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_accept_Ljava_lang_Object_;

		public unsafe void Accept (Java.Lang.Object? t)
		{
			if (id_accept_Ljava_lang_Object_ == IntPtr.Zero)
				id_accept_Ljava_lang_Object_ = JNIEnv.GetMethodID (IntPtr.Zero, "accept", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			JNIEnv.CallVoidMethod (Handle, id_accept_Ljava_lang_Object_, __args);
		}
	}
}

namespace Kotlin.Coroutines
{
	[Register ("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
	public interface IContinuation : IJavaObject, IJavaPeerable
	{
	}

	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw = true)]
	internal class IContinuationInvoker : Java.Lang.Object, IContinuation
	{
		public IContinuationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("kotlin/coroutines/CoroutineContext")]
	public interface ICoroutineContext : IJavaObject, IJavaPeerable
	{
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object
	{
		public DefaultConstructorMarker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		public JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
