/*
 * Maps the Java notification click event. It pairs the clicked INotification, typed non-nullable,
 * with an INotificationClickResult that may be null. Both are read through JNI getters on the
 * invoker type named in each Register entry.
 */
using Android.Runtime;
using Com.OneSignal.Android.Notifications;
using Java.Interop;

namespace Com.OneSignal.Android.Notifications
{
	[global::Android.Runtime.Register("com/onesignal/notifications/INotificationClickEvent", "", "Com.OneSignal.Android.Notifications.INotificationClickEventInvoker")]
	public interface INotificationClickEvent : global::Android.Runtime.IJavaObject {
		
		INotification Notification {
			[global::Android.Runtime.Register("getNotification", "()Lcom/onesignal/notifications/INotification;", "GetGetNotificationHandler:Com.OneSignal.Android.Notifications.INotificationClickEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		/// <summary>
		/// Check Result for null before use, since the managed type allows it.
		/// </summary>
		INotificationClickResult? Result {
			[global::Android.Runtime.Register("getResult", "()Lcom/onesignal/notifications/INotificationClickResult;", "GetGetResultHandler:Com.OneSignal.Android.Notifications.INotificationClickEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
