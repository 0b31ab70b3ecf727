using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationClickListener']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationClickListener", "", "Com.OneSignal.Android.Notifications.INotificationClickListenerInvoker")]
	public interface INotificationClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
