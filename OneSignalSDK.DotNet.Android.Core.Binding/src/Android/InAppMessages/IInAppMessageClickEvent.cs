/*
 * Maps the Java click event for in-app messages, which IInAppMessageClickListener.OnClick
 * receives. Two JNI getters read the clicked message and the result of the click.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageClickEvent", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageClickEventInvoker")]
	public interface IInAppMessageClickEvent : global::Android.Runtime.IJavaObject {
		
		IInAppMessage Message {
			[global::Android.Runtime.Register("getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;", "GetGetMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		/// <summary>
		/// Result is typed nullable while Message is not, so check it before reading the action
		/// identifier or URL from it.
		/// </summary>
		IInAppMessageClickResult? Result {
			[global::Android.Runtime.Register("getResult", "()Lcom/onesignal/inAppMessages/IInAppMessageClickResult;", "GetGetResultHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
