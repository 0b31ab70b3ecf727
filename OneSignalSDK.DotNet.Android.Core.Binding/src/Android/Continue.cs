/*
 * Exposes the Kotlin singleton `com.onesignal.Continue` to .NET and forwards each call to its
 * static Java members through JNI. All members resolve their Java field or method through the
 * shared `_members` table, using a "name.signature" key. `Instance` reads the singleton field.
 * `None` and both `With` overloads call static Java factories that return a Kotlin `Continuation`.
 * Each overload turns managed arguments into raw JNI handles, with null sent as a Java null. It
 * wraps the returned local reference in a managed peer that takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android {
	[global::Android.Runtime.Register ("com/onesignal/Continue", DoNotGenerateAcw=true)]
	public sealed class Continue : Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class `com/onesignal/Continue`; every property and method
		/// below looks up its Java member through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/Continue", typeof (Continue));

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.Continue Instance {
			get {
				// The key is the field name followed by its JNI type, and the Java field is read
				// again on every get. `TransferLocalRef` hands the local reference to the returned
				// wrapper so it is released through that wrapper instead of lingering in the JNI
				// frame.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Continue> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/Continue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member of the same name so that callers in this assembly get the JNI
		/// class handle resolved for `com/onesignal/Continue`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to `Java.Lang.Object`, paired with `ThresholdType`
			// below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference. With no public constructor, managed code
		/// obtains instances only from Java, for example through `Instance`.
		/// </summary>
		internal Continue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='Continue']/method[@name='none' and count(parameter)=0]"
		[global::Android.Runtime.Register ("none", "()Lkotlin/coroutines/Continuation;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public static unsafe global::Kotlin.Coroutines.IContinuation None ()
		{
			// The key must match the `Register` signature character for character, or the method
			// lookup fails at call time.
			const string __id = "none.()Lkotlin/coroutines/Continuation;";
			try {
				// Passes null as the argument pointer because the Java method takes no parameters.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java type parameter R has no counterpart here, so the continuation comes
				// back as the non-generic `IContinuation`.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='Continue']/method[@name='with' and count(parameter)=1 and parameter[1][@type='java.util.function.Consumer']]"
		[global::Android.Runtime.Register ("with", "(Ljava/util/function/Consumer;)Lkotlin/coroutines/Continuation;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public static unsafe global::Kotlin.Coroutines.IContinuation With (global::Java.Util.Functions.IConsumer? onFinished)
		{
			const string __id = "with.(Ljava/util/function/Consumer;)Lkotlin/coroutines/Continuation;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null consumer becomes `IntPtr.Zero`, which Java sees as null. Otherwise the
				// consumer's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue (onFinished == null ? IntPtr.Zero : ((global::Java.Lang.Object) onFinished).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed consumer reachable until the Java call has returned, so its
				// handle stays valid during the call.
				GC.KeepAlive (onFinished);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='Continue']/method[@name='with' and count(parameter)=2 and parameter[1][@type='java.util.function.Consumer'] and parameter[2][@type='kotlin.coroutines.CoroutineContext']]"
		[global::Android.Runtime.Register ("with", "(Ljava/util/function/Consumer;Lkotlin/coroutines/CoroutineContext;)Lkotlin/coroutines/Continuation;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public static unsafe global::Kotlin.Coroutines.IContinuation With (global::Java.Util.Functions.IConsumer? onFinished, global::Kotlin.Coroutines.ICoroutineContext? context)
		{
			const string __id = "with.(Ljava/util/function/Consumer;Lkotlin/coroutines/CoroutineContext;)Lkotlin/coroutines/Continuation;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (onFinished == null ? IntPtr.Zero : ((global::Java.Lang.Object) onFinished).Handle);
				// Argument slots follow the JNI signature order: the consumer goes in slot 0 and
				// the context in slot 1.
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onFinished);
				GC.KeepAlive (context);
			}
		}

	}
}
