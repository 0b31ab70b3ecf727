/*
 * Declares the Java lifecycle callback interface for in-app messages, with one method for each
 * stage: will display, did display, will dismiss and did dismiss. Each method takes its own event
 * type and returns void. Implementations are registered with
 * IInAppMessagesManager.AddLifecycleListener and removed with RemoveLifecycleListener. A managed
 * class implementing this interface must supply all four methods, because none has a default body.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageLifecycleListener", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListenerInvoker")]
	public interface IInAppMessageLifecycleListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// Each Register entry pairs the Java method name and its JNI signature with the handler
		/// that the named invoker type exposes for calls coming from Java.
		/// </summary>
		[global::Android.Runtime.Register("onDidDismiss", "(Lcom/onesignal/inAppMessages/IInAppMessageDidDismissEvent;)V", "GetOnDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnDidDismiss (Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent? e);
		
		[global::Android.Runtime.Register("onDidDisplay", "(Lcom/onesignal/inAppMessages/IInAppMessageDidDisplayEvent;)V", "GetOnDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnDidDisplay (Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent? e);
		
		/// <summary>
		/// The event argument of each callback is typed nullable, so an implementation should check
		/// it before reading Message.
		/// </summary>
		[global::Android.Runtime.Register("onWillDismiss", "(Lcom/onesignal/inAppMessages/IInAppMessageWillDismissEvent;)V", "GetOnWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnWillDismiss (Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent? e);
		
		[global::Android.Runtime.Register("onWillDisplay", "(Lcom/onesignal/inAppMessages/IInAppMessageWillDisplayEvent;)V", "GetOnWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListenerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnWillDisplay (Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent? e);
	}
}
