using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='IPermissionObserver']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/IPermissionObserver", "", "Com.OneSignal.Android.Notifications.IPermissionObserverInvoker")]
	public interface IPermissionObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
