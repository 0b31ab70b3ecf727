/*
 * Maps the Java event passed to IInAppMessageLifecycleListener.OnDidDismiss, which gives access to
 * the affected IInAppMessage through a single getMessage call.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageDidDismissEvent", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEventInvoker")]
	public interface IInAppMessageDidDismissEvent : global::Android.Runtime.IJavaObject {
		
		IInAppMessage Message {
			// Uses the same JNI name and signature as the Message getters of the other three
			// lifecycle events; only the invoker type in the connector differs.
			[global::Android.Runtime.Register("getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;", "GetGetMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
