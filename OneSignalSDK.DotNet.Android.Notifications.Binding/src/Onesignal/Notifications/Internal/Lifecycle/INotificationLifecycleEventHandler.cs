/*
 * Declares the managed view of a Java callback interface that is told when a notification is
 * opened or received. Both methods are Kotlin suspend functions, so each takes a trailing
 * continuation and returns a Java object. That object is either the result or the coroutine
 * suspension marker.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Lifecycle
{
	[global::Android.Runtime.Register ("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleEventHandler", "", "Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleEventHandlerInvoker")]
	public interface INotificationLifecycleEventHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java calls a managed implementation through the connector handler named here, so the
		/// return must be a Java object following the suspend convention, not a .NET task.
		/// </summary>
		[global::Android.Runtime.Register ("onNotificationOpened", "(Landroid/app/Activity;Lorg/json/JSONArray;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetOnNotificationOpened_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleEventHandlerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object? OnNotificationOpened (global::Android.App.Activity? activity, global::Org.Json.JSONArray? data, global::Kotlin.Coroutines.IContinuation? p2);

		/// <summary>
		/// Unlike the open callback, both the job parameter and the return are declared
		/// non-nullable. Nullable analysis warns on passing or returning null here, but nothing
		/// checks it at run time.
		/// </summary>
		[global::Android.Runtime.Register ("onNotificationReceived", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetOnNotificationReceived_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleEventHandlerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
		global::Java.Lang.Object OnNotificationReceived (global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob notificationJob, global::Kotlin.Coroutines.IContinuation? p1);
	}
}
