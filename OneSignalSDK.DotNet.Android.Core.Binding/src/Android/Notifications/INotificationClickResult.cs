using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationClickResult']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationClickResult", "", "Com.OneSignal.Android.Notifications.INotificationClickResultInvoker")]
	public interface INotificationClickResult : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
