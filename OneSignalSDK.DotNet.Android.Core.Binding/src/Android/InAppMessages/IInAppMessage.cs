/*
 * Maps the Java interface com/onesignal/inAppMessages/IInAppMessage onto a managed interface whose
 * only member reads the message identifier.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessage", "", "Com.OneSignal.Android.InAppMessages.IInAppMessageInvoker")]
	public interface IInAppMessage : global::Android.Runtime.IJavaObject {
		
		string? MessageId {
			// The JNI signature ()Ljava/lang/String; means no arguments and a java.lang.String
			// result, which surfaces here as a nullable string.
			[global::Android.Runtime.Register("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.OneSignal.Android.InAppMessages.IInAppMessageInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
