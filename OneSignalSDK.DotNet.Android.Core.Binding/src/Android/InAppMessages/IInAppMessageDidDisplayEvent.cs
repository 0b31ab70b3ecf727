/*
 * Maps the Java event passed to IInAppMessageLifecycleListener.OnDidDisplay, which gives access to
 * the shown IInAppMessage through one getMessage call.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageDidDisplayEvent", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEventInvoker")]
	public interface IInAppMessageDidDisplayEvent : global::Android.Runtime.IJavaObject {
		
		IInAppMessage Message {
			// The ()Lcom/onesignal/inAppMessages/IInAppMessage; signature takes no arguments and
			// returns the message, typed non-nullable here.
			[global::Android.Runtime.Register("getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;", "GetGetMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
