/*
 * Wraps a Java object that implements the notification lifecycle service interface, so managed
 * code can call its five methods. It also provides the static entry points Java uses when a
 * managed class implements that interface. Each outgoing call resolves its method ID once per
 * instance against the object's runtime class and fills a stack array of JValue arguments. Every
 * call except the void setter also wraps the returned local reference. Incoming calls reach the
 * static n_ methods through lazily cached delegates, which turn handles into managed peers before
 * calling the managed implementation. The class reference taken in the constructor must outlive
 * every call and is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Internal.Lifecycle {
	/// <summary>
	/// Maps this type to the Java service interface. DoNotGenerateAcw means no Java-side wrapper
	/// class is produced, so this type only fronts Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleService", DoNotGenerateAcw=true)]
	internal class INotificationLifecycleServiceInvoker : global::Java.Lang.Object, global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. All five GetMethodID
		/// lookups use it, so it must be set before any call and it stays valid only until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reference to the interface class, taken from _members rather than from the instance.
		/// Validate checks handles against it, so an object of any class that implements the
		/// interface passes.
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
			// The managed type recorded in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Looks up or creates the managed peer for a handle. With DoNotTransfer the caller keeps
		/// its reference; the other ownership values let the wrapper take it over.
		/// </summary>
		public static global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs. If the Java object does not implement the
		/// service interface, the InvalidCastException reports the object's real class name next to
		/// the expected interface name. Otherwise the handle passes through untouched.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.onesignal.notifications.internal.lifecycle.INotificationLifecycleService"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose harmless for this field.
		/// base.Dispose still runs every time to handle the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is the base constructor argument, so a wrong handle is rejected before
		/// this object owns any reference.
		/// </summary>
		public INotificationLifecycleServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from Handle, the reference the base constructor has just
			// stored. The local result is turned into a global reference and the local one is
			// deleted at once, so no local slot is held across frames.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache so the same delegate is handed out on every request and stays reachable for
		/// native calls.
		/// </summary>
		static Delegate? cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only when the field is still null. The cast selects a delegate type
		/// that fits the n_ method's three object handles plus the environment and receiver.
		/// </summary>
		static Delegate GetCanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == null)
				cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_);
			return cb_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Called by Java for canOpenNotification on a managed implementation. Receiver, activity,
		/// data and continuation are borrowed with DoNotTransfer, and the managed result is
		/// converted into a new local handle that Java then owns.
		/// </summary>
		static IntPtr n_CanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_data, IntPtr native_p2)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CanOpenNotification (activity, data, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the canOpenNotification method ID. Zero means not yet resolved, so
		/// two wrappers around objects of the same class each perform the lookup once.
		/// </summary>
		IntPtr id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The Continuation parameter and Object return follow how Kotlin suspend functions appear
		/// to JVM callers, so the result is passed back untyped.
		/// </summary>
		public unsafe global::Java.Lang.Object? CanOpenNotification (global::Android.App.Activity? activity, global::Org.Json.JSONObject? data, global::Kotlin.Coroutines.IContinuation? p2)
		{
			if (id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "canOpenNotification", "(Landroid/app/Activity;Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Slot order must follow the signature string: activity, then the JSONObject data,
			// then the continuation.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (data);
			__args [2] = new JValue (p2);
			// The returned local reference is handed to the wrapper with TransferLocalRef, so the
			// wrapper takes ownership of it.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_canOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for canReceiveNotification, filled on first request.
		/// </summary>
		static Delegate? cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers, with a delegate type for two object handles.
		/// </summary>
		static Delegate GetCanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == null)
				cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_);
			return cb_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-side entry for canReceiveNotification. It borrows the payload and continuation
		/// handles, calls the managed method and returns its result as a local reference.
		/// </summary>
		static IntPtr n_CanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPayload, IntPtr native_p1)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? jsonPayload = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonPayload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CanReceiveNotification (jsonPayload, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for canReceiveNotification; zero until the first call on this instance.
		/// </summary>
		IntPtr id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? CanReceiveNotification (global::Org.Json.JSONObject? jsonPayload, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "canReceiveNotification", "(Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Two slots: slot 0 jsonPayload, slot 1 the continuation, in the order of the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jsonPayload);
			__args [1] = new JValue (p1);
			// The result arrives as a local reference and is taken over by the wrapper through
			// TransferLocalRef.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_canReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for notificationOpened, created on first request.
		/// </summary>
		static Delegate? cb_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same three-handle delegate type as canOpenNotification, since both take an
		/// activity, a JSON value and a continuation.
		/// </summary>
		static Delegate GetNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ == null)
				cb_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_NotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_);
			return cb_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point for Java calls to notificationOpened. The second handle is read as a
		/// JSONArray here, whereas canOpenNotification reads a JSONObject.
		/// </summary>
		static IntPtr n_NotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_data, IntPtr native_p2)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The data handle is wrapped as JSONArray, matching the array type in this method's
			// signature.
			global::Org.Json.JSONArray? data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NotificationOpened (activity, data, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for notificationOpened, resolved on first use per instance.
		/// </summary>
		IntPtr id_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The signature string requires JSONArray in the middle position. If the type here and the
		/// string ever disagree, the GetMethodID lookup against class_ref fails on first call.
		/// </summary>
		public unsafe global::Java.Lang.Object? NotificationOpened (global::Android.App.Activity? activity, global::Org.Json.JSONArray? data, global::Kotlin.Coroutines.IContinuation? p2)
		{
			if (id_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "notificationOpened", "(Landroid/app/Activity;Lorg/json/JSONArray;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Three slots in signature order: activity, the JSONArray data, the continuation.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (data);
			__args [2] = new JValue (p2);
			// Wraps the returned local reference and takes ownership of it.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_notificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for notificationReceived, filled lazily.
		/// </summary>
		static Delegate? cb_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a two-handle delegate type, matching the job and continuation arguments.
		/// </summary>
		static Delegate GetNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == null)
				cb_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_NotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_);
			return cb_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-side entry for notificationReceived. The job handle is turned into its managed peer
		/// without taking ownership, then the managed method's result goes back as a local handle.
		/// </summary>
		static IntPtr n_NotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationJob, IntPtr native_p1)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The job handle becomes a NotificationGenerationJob peer. With DoNotTransfer, Java
			// keeps its reference to the job.
			global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob> (native_notificationJob, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NotificationReceived (notificationJob, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for notificationReceived; zero until first resolved on this instance.
		/// </summary>
		IntPtr id_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The signature names the job class by its full Java path. That class must be the one
		/// bound to NotificationGenerationJob, or the lookup fails.
		/// </summary>
		public unsafe global::Java.Lang.Object? NotificationReceived (global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "notificationReceived", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Two slots: slot 0 the job, slot 1 the continuation.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (notificationJob);
			__args [1] = new JValue (p1);
			// As with the other calls, the local reference from CallObjectMethod is transferred to
			// the returned wrapper.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_notificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the callback setter.
		/// </summary>
		static Delegate? cb_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here returns void, matching the setter's V return in its signature.
		/// </summary>
		static Delegate GetSetInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_Handler ()
		{
			if (cb_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_ == null)
				cb_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_);
			return cb_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_;
		}

		/// <summary>
		/// Entry point for Java calls to setInternalNotificationLifecycleCallback. It maps the
		/// callback handle to its managed peer without taking ownership and passes it on, with no
		/// result to return.
		/// </summary>
		static void n_SetInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback? @callback = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInternalNotificationLifecycleCallback (@callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the setter, resolved against class_ref on first call.
		/// </summary>
		IntPtr id_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_;
		/// <summary>
		/// Passes one callback object to the Java service; null is passed through unchecked.
		/// </summary>
		public unsafe void SetInternalNotificationLifecycleCallback (global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback? callback)
		{
			if (id_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_ == IntPtr.Zero)
				id_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_ = JNIEnv.GetMethodID (class_ref, "setInternalNotificationLifecycleCallback", "(Lcom/onesignal/notifications/internal/lifecycle/INotificationLifecycleCallback;)V");
			// A single slot holds the callback argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			// CallVoidMethod is used because the Java method returns void, so there is no
			// reference to wrap or release.
			JNIEnv.CallVoidMethod  (Handle, id_setInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_, __args);
		}

		/// <summary>
		/// Peer metadata for the service interface. java_class_ref, Validate and ThresholdType
		/// depend on it naming the same interface as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleService", typeof (INotificationLifecycleServiceInvoker));
	}
}
