using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.OneSignal.Android.Notifications {
	/// <summary>
    /// An event provided before a notification is displayed by OneSignal.
    /// Call <see cref="PreventDefault()"/> if you do not wish to display the notification.
    /// </summary>
    [Register ("com/onesignal/notifications/INotificationWillDisplayEvent", "", "Com.OneSignal.Android.Notifications.INotificationWillDisplayEventInvoker")]
    public interface INotificationWillDisplayEvent : IJavaObject, IDisposable, IJavaPeerable {
	    /// <summary>
	    /// Prevents the default display of the notification.
	    /// </summary>
	    [Register ("preventDefault", "()V", "GetPreventDefaultHandler:Com.OneSignal.Android.Notifications.INotificationWillDisplayEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
	    void PreventDefault ();

	    /// <summary>
	    /// Prevents the default display of the notification, optionally discarding it.
	    /// </summary>
	    [Register ("preventDefault", "(Z)V", "GetPreventDefault_ZHandler:Com.OneSignal.Android.Notifications.INotificationWillDisplayEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
	    void PreventDefault (bool discard);


	    /// <summary>
	    /// The notification to be displayed by OneSignal.
	    /// </summary>
	    IDisplayableNotification? Notification {
		    // This event exposes IDisplayableNotification, while the received event exposes the
		    // mutable variant. The JNI signature must name the exact Java return type, and the
		    // handler string must match the invoker type and assembly names, or binding the getter
		    // fails.
		    [Register ("getNotification", "()Lcom/onesignal/notifications/IDisplayableNotification;", "GetGetNotificationHandler:Com.OneSignal.Android.Notifications.INotificationWillDisplayEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
	    }
	}
}
