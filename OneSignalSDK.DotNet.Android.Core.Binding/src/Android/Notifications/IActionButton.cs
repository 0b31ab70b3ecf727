/*
 * Exposes a notification action button as three nullable string getters for its icon, identifier
 * and text. Each is bound by JNI name with the signature ()Ljava/lang/String;.
 */
using Android.Runtime;
using Com.OneSignal.Android.Notifications;
using Java.Interop;

namespace Com.OneSignal.Android.Notifications
{
	[global::Android.Runtime.Register("com/onesignal/notifications/IActionButton", "", "Com.OneSignal.Android.Notifications.IActionButtonInvoker")]
	public interface IActionButton : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// All three properties are get-only, so managed code cannot change a button through this
		/// interface.
		/// </summary>
		string? Icon {
			[global::Android.Runtime.Register("getIcon", "()Ljava/lang/String;", "GetGetIconHandler:Com.OneSignal.Android.Notifications.IActionButtonInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		string? Id {
			[global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.OneSignal.Android.Notifications.IActionButtonInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
		
		string? Text {
			[global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.OneSignal.Android.Notifications.IActionButtonInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}
	}
}
