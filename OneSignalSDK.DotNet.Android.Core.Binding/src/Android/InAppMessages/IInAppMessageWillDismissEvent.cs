/*
 * Maps the Java event passed to IInAppMessageLifecycleListener.OnWillDismiss, which exposes the
 * message being dismissed through one getMessage call.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageWillDismissEvent", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEventInvoker")]
	public interface IInAppMessageWillDismissEvent : global::Android.Runtime.IJavaObject {
		
		IInAppMessage Message {
			// Has the same shape as the Message getters of the other lifecycle events; only the
			// invoker type named in the connector differs.
			[global::Android.Runtime.Register("getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;", "GetGetMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
