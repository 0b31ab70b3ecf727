/*
 * Binds the internal Java lifecycle service, which offers checks on whether a notification may be
 * received or opened and entry points that report those events. Every method except the callback
 * setter is a Kotlin suspend function. Each takes a continuation as its last argument and returns
 * either its result or the suspension marker as a Java object.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Lifecycle
{
	/// <summary>
	/// The invoker named here is the class the runtime uses when a Java object of this interface is
	/// handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleService", "", "Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker")]
	public interface INotificationLifecycleService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Receives a single JSON object, while the opened notification itself is reported as a
		/// JSON array.
		/// </summary>
		[global::Android.Runtime.Register ("canOpenNotification", "(Landroid/app/Activity;Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetCanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object? CanOpenNotification (global::Android.App.Activity? activity, global::Org.Json.JSONObject? data, global::Kotlin.Coroutines.IContinuation? p2);

		/// <summary>
		/// This check has no Activity parameter, so it depends only on the payload.
		/// </summary>
		[global::Android.Runtime.Register ("canReceiveNotification", "(Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetCanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object? CanReceiveNotification (global::Org.Json.JSONObject? jsonPayload, global::Kotlin.Coroutines.IContinuation? p1);

		/// <summary>
		/// Has the same JNI parameter list as the handler interface's onNotificationOpened:
		/// activity, JSON array and continuation.
		/// </summary>
		[global::Android.Runtime.Register ("notificationOpened", "(Landroid/app/Activity;Lorg/json/JSONArray;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object? NotificationOpened (global::Android.App.Activity? activity, global::Org.Json.JSONArray? data, global::Kotlin.Coroutines.IContinuation? p2);

		/// <summary>
		/// Shares its JNI parameter list with the handler's onNotificationReceived, but here the
		/// job parameter is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("notificationReceived", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object? NotificationReceived (global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob, global::Kotlin.Coroutines.IContinuation? p1);

		/// <summary>
		/// The only member with a void return and no continuation, so the Java method returns
		/// without suspending.
		/// </summary>
		[global::Android.Runtime.Register ("setInternalNotificationLifecycleCallback", "(Lcom/onesignal/notifications/internal/lifecycle/INotificationLifecycleCallback;)V", "GetSetInternalNotificationLifecycleCallback_Lcom_onesignal_notifications_internal_lifecycle_INotificationLifecycleCallback_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleServiceInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		void SetInternalNotificationLifecycleCallback (global::Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallback? callback);
	}
}
