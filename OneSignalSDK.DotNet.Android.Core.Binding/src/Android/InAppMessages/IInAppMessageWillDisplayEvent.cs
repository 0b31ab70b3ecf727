/*
 * Maps the Java event passed to IInAppMessageLifecycleListener.OnWillDisplay, which exposes the
 * message about to be shown through one getMessage call.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageWillDisplayEvent", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEventInvoker")]
	public interface IInAppMessageWillDisplayEvent : global::Android.Runtime.IJavaObject {
		
		IInAppMessage Message {
			// The getter takes no arguments and returns an IInAppMessage, typed non-nullable on
			// the managed side.
			[global::Android.Runtime.Register("getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;", "GetGetMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
