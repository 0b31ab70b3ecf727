using Android.Runtime;

namespace Com.OneSignal.Android.User.Subscriptions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.user.subscriptions']/interface[@name='IPushSubscription']"
	[global::Android.Runtime.Register ("com/onesignal/user/subscriptions/IPushSubscription", "", "Com.OneSignal.Android.User.Subscriptions.IPushSubscriptionInvoker")]
	public interface IPushSubscription : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
