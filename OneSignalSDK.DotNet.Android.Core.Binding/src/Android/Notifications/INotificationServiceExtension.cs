using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationServiceExtension']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationServiceExtension", "", "Com.OneSignal.Android.Notifications.INotificationServiceExtensionInvoker")]
	public interface INotificationServiceExtension : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationServiceExtension']/method[@name='onNotificationReceived']"
		[global::Android.Runtime.Register ("onNotificationReceived", "(Lcom/onesignal/notifications/INotificationReceivedEvent;)V", "GetOnNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_Handler:Com.OneSignal.Android.Notifications.INotificationServiceExtensionInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnNotificationReceived (global::Com.OneSignal.Android.Notifications.INotificationReceivedEvent? e);
	}
}
