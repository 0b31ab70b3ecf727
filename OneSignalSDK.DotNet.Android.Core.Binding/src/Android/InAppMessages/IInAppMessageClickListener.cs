/*
 * Declares the Java callback interface for in-app message clicks. Implementations are passed to
 * IInAppMessagesManager.AddClickListener and RemoveClickListener, and OnClick receives an
 * IInAppMessageClickEvent typed as nullable.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageClickListener", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageClickListenerInvoker")]
	public interface IInAppMessageClickListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The signature (Lcom/onesignal/inAppMessages/IInAppMessageClickEvent;)V means one event
		/// argument and no return value.
		/// </summary>
		[global::Android.Runtime.Register("onClick", "(Lcom/onesignal/inAppMessages/IInAppMessageClickEvent;)V", "GetOnClick_Lcom_onesignal_inAppMessages_IInAppMessageClickEvent_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnClick (Com.OneSignal.Android.InAppMessages.IInAppMessageClickEvent? e);
	}
}
