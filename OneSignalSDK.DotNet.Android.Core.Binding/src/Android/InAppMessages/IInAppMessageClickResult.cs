/*
 * Gives the outcome of an in-app message click as four read-only JNI getters: an action
 * identifier, a URL, the URL's target type, and whether the click closes the message. Instances
 * come from IInAppMessageClickEvent.Result.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageClickResult", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageClickResultInvoker")]
	public interface IInAppMessageClickResult : global::Android.Runtime.IJavaObject {
		
		string? ActionId {
			[global::Android.Runtime.Register("getActionId", "()Ljava/lang/String;", "GetGetActionIdHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickResultInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		string? Url {
			[global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickResultInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		/// <summary>
		/// Returns a Java object of type InAppMessageActionUrlType, held as a managed reference
		/// that can be null.
		/// </summary>
		InAppMessageActionUrlType? UrlTarget {
			[global::Android.Runtime.Register("getUrlTarget", "()Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;", "GetGetUrlTargetHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickResultInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		bool ClosingMessage {
			// The Z in ()Z is the JNI boolean type, so this maps to a non-nullable bool.
			[global::Android.Runtime.Register("getClosingMessage", "()Z", "GetGetClosingMessageHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageClickResultInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
