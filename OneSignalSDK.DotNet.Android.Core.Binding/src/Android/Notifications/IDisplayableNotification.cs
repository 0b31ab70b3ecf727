/*
 * Extends INotification with Display, which is bound to the Java method display with signature
 * ()V. A displayable notification therefore also offers every INotification member.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Notifications
{
	[global::Android.Runtime.Register("com/onesignal/notifications/IDisplayableNotification", "", "Com.OneSignal.Android.Notifications.IDisplayableNotificationInvoker")]
	public interface IDisplayableNotification : global::Com.OneSignal.Android.Notifications.INotification {
		
		[global::Android.Runtime.Register("display", "()V", "GetDisplayHandler:Com.OneSignal.Android.Notifications.IDisplayableNotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void Display();
	}
}
