using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationLifecycleListener']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationLifecycleListener", "", "Com.OneSignal.Android.Notifications.INotificationLifecycleListenerInvoker")]
	public interface INotificationLifecycleListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
