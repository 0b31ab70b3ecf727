/*
 * Lets .NET code call a Java object that implements the notification lifecycle handler interface,
 * and lets Java call back into a .NET implementation of it. The constructor checks that the handle
 * implements the interface, then keeps a global reference to the object's concrete class. Each
 * outgoing method looks up its method ID against that class on first use, packs argument handles
 * into a JValue buffer, and wraps the returned Java object. Each incoming path goes from a lazily
 * built static delegate to an n_ method, which turns JNI handles into managed objects and passes
 * the result back as a local handle. Both Java methods take a Kotlin Continuation and return
 * Object, the shape Kotlin suspend functions have when seen from Java.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Lifecycle
{
	[global::Android.Runtime.Register ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleEventHandler", DoNotGenerateAcw=true)]
	internal class INotificationLifecycleEventHandlerInvoker : global::Java.Lang.Object, INotificationLifecycleEventHandler {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleEventHandler", typeof (INotificationLifecycleEventHandlerInvoker));

		/// <summary>
		/// Holds the concrete runtime class of the wrapped object, not the interface, so method IDs
		/// are resolved on the real implementation. It is a global reference that this invoker owns
		/// and releases in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself; Validate uses it only for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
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
		/// Returns the managed peer for a Java handle, typed as the interface; transfer decides
		/// whether the caller's reference is taken over.
		/// </summary>
		public static INotificationLifecycleEventHandler? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INotificationLifecycleEventHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.onesignal.notifications.internal.lifecycle.INotificationLifecycleEventHandler"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after the delete, so a repeated Dispose finds IntPtr.Zero and does
		/// not delete the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationLifecycleEventHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference for later method lookups, and the local
			// one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, static and therefore shared by every instance; it is built on
		/// first request.
		/// </summary>
		static Delegate? cb_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetOnNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ == null)
				cb_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OnNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_);
			return cb_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls the method on a .NET implementation. The incoming handles
		/// belong to the JNI call, so each one is wrapped with DoNotTransfer. The managed result is
		/// returned as a new local handle for the Java caller.
		/// </summary>
		static IntPtr n_OnNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_data, IntPtr native_p2)
		{
			INotificationLifecycleEventHandler __this = global::Java.Lang.Object.GetObject<INotificationLifecycleEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray? data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnNotificationOpened (activity, data, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? OnNotificationOpened (global::Android.App.Activity? activity, global::Org.Json.JSONArray? data, global::Kotlin.Coroutines.IContinuation? p2)
		{
			// The method ID is cached per instance because it is resolved against this instance's
			// class_ref. The first call performs the lookup, and later calls reuse it.
			if (id_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "onNotificationOpened", "(Landroid/app/Activity;Lorg/json/JSONArray;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// There are three slots, in the order of the Java signature (activity, data,
			// continuation); a null argument is passed as IntPtr.Zero, which Java sees as null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallObjectMethod yields a local reference; TransferLocalRef lets the wrapper take it
			// over and free it. A Java null result comes back as null.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetOnNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == null)
				cb_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_);
			return cb_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Same path as the opened callback, except that notificationJob is asserted non-null with
		/// the null-forgiving operator.
		/// </summary>
		static IntPtr n_OnNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationJob, IntPtr native_p1)
		{
			INotificationLifecycleEventHandler __this = global::Java.Lang.Object.GetObject<INotificationLifecycleEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob> (native_notificationJob, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnNotificationReceived (notificationJob, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object OnNotificationReceived (global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob notificationJob, global::Kotlin.Coroutines.IContinuation? p1)
		{
			// As in OnNotificationOpened, the method ID is looked up on this instance's class on
			// first call and reused after that.
			if (id_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "onNotificationReceived", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (notificationJob == null ? IntPtr.Zero : ((global::Java.Lang.Object) notificationJob).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The result is declared non-nullable and asserted with the null-forgiving operator,
			// so a null Java return still reaches callers as null at run time.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}
	}
}
