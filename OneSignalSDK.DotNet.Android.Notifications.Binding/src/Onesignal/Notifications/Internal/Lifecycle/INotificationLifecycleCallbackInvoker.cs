/*
 * Lets managed code call a Java object that implements the lifecycle callback interface, and lets
 * Java call a managed implementation of it. Calls from managed code go through CanOpenNotification
 * and CanReceiveNotification. Each one resolves its Java method ID once per instance, packs the
 * arguments into a JValue array and wraps the returned local reference. Calls from Java arrive at
 * the static n_ methods, which the Get...Handler methods wrap into cached delegates for native
 * registration. The constructor must succeed first, because it checks the handle's type and takes
 * the class reference that the method lookups and Dispose rely on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Internal.Lifecycle {
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw means no Java callable wrapper
	/// is produced, so this type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleCallback", DoNotGenerateAcw=true)]
	internal class INotificationLifecycleCallbackInvoker : global::Java.Lang.Object, global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. Every
		/// method ID lookup below resolves against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the Java interface itself, read from _members. Validate tests
		/// incoming handles against it before the base constructor accepts them.
		/// </summary>
		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle. The transfer value decides whether the
		/// wrapper takes over the reference or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public static global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle whose object does not implement the
		/// interface throws InvalidCastException, naming the actual Java class, before any peer is
		/// set up. A matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.onesignal.notifications.internal.lifecycle.INotificationLifecycleCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once: it is zeroed after deletion, so a repeated
		/// Dispose skips the delete. base.Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationLifecycleCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global one for later calls, and the local one is freed at
			// once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate after its first creation, so every request gets the same instance and
		/// the static field keeps it alive while Java may call it.
		/// </summary>
		static Delegate? cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily on first request. The cast fixes a delegate type whose
		/// parameters match the n_ method's five IntPtr arguments and IntPtr result.
		/// </summary>
		static Delegate GetCanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == null)
				cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_);
			return cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls canOpenNotification on a managed implementation. Each handle
		/// is mapped to its managed peer with DoNotTransfer, because the references still belong to
		/// the Java caller. The managed method then runs, and its result goes back as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_CanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_jsonData, IntPtr native_p2)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? jsonData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CanOpenNotification (activity, jsonData, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. Zero means it has not been looked up yet, so each wrapper
		/// pays for GetMethodID only on its first call.
		/// </summary>
		IntPtr id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The trailing Continuation argument and Object result follow the JVM calling form of a
		/// Kotlin suspend function. What comes back is therefore a plain Java object that the
		/// caller has to interpret.
		/// </summary>
		public unsafe global::Java.Lang.Object? CanOpenNotification (global::Android.App.Activity? activity, global::Org.Json.JSONObject? jsonData, global::Kotlin.Coroutines.IContinuation? p2)
		{
			if (id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "canOpenNotification", "(Landroid/app/Activity;Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The stack array holds the arguments in the order of the signature string: slot 0
			// activity, slot 1 jsonData, slot 2 the continuation.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (jsonData);
			__args [2] = new JValue (p2);
			// CallObjectMethod returns a local reference. TransferLocalRef hands ownership of it
			// to the wrapper, so it is not released separately here.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the two-argument callback, built on first request in the same way as
		/// the canOpenNotification delegate.
		/// </summary>
		static Delegate? cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetCanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == null)
				cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_);
			return cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-side entry for canReceiveNotification. The payload and continuation handles are
		/// only borrowed, and the managed result is returned as a fresh local reference.
		/// </summary>
		static IntPtr n_CanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPayload, IntPtr native_p1)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? jsonPayload = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonPayload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CanReceiveNotification (jsonPayload, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for canReceiveNotification; zero means the lookup has not
		/// run yet.
		/// </summary>
		IntPtr id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? CanReceiveNotification (global::Org.Json.JSONObject? jsonPayload, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "canReceiveNotification", "(Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Two slots match the signature (JSONObject, Continuation): slot 0 jsonPayload, slot 1
			// the continuation.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jsonPayload);
			__args [1] = new JValue (p1);
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Peer metadata that ties the JNI interface name to this managed type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it, so it must name the same interface as
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleCallback", typeof (INotificationLifecycleCallbackInvoker));
	}
}
