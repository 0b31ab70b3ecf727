using Android.Runtime;

namespace Com.OneSignal.Android.Session {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.session']/interface[@name='ISessionManager']"
	[global::Android.Runtime.Register ("com/onesignal/session/ISessionManager", "", "Com.OneSignal.Android.Session.ISessionManagerInvoker")]
	public interface ISessionManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
