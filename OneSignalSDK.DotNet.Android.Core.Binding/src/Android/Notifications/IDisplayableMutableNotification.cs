using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='IDisplayableMutableNotification']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/IDisplayableMutableNotification", "", "Com.OneSignal.Android.Notifications.IDisplayableMutableNotificationInvoker")]
	public interface IDisplayableMutableNotification : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
