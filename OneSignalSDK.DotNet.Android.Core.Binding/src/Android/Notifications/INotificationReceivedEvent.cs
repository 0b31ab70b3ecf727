using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.OneSignal.Android.Notifications {
    /// <summary>
    /// An event provided when a notification is received from OneSignal.
    /// The event provides the notification received and the context it was received in.
    /// Call <see cref="PreventDefault()"/> if you do not wish to display the notification.
    /// </summary>
    [Register ("com/onesignal/notifications/INotificationReceivedEvent", "", "Com.OneSignal.Android.Notifications.INotificationReceivedEventInvoker")]
    public interface INotificationReceivedEvent : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Prevents the default display of the notification.
		/// </summary>
		[Register ("preventDefault", "()V", "GetPreventDefaultHandler:Com.OneSignal.Android.Notifications.INotificationReceivedEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void PreventDefault ();

		/// <summary>
		/// Prevents the default display of the notification, optionally discarding it.
		/// </summary>
		[Register ("preventDefault", "(Z)V", "GetPreventDefault_ZHandler:Com.OneSignal.Android.Notifications.INotificationReceivedEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void PreventDefault (bool discard);


		/// <summary>
		/// The Android context that was used to receive the notification.
		/// </summary>
		global::Android.Content.Context? Context {
			// Binds to the Java getContext method, which takes no arguments and returns
			// android.content.Context. The connector after the colon names a handler on the
			// invoker type in the binding assembly, so those names must stay exact.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.OneSignal.Android.Notifications.INotificationReceivedEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		/// The notification received and displayable by Android.
		/// </summary>
		IDisplayableMutableNotification? Notification {
			// The JNI return type here is IDisplayableMutableNotification, not the
			// IDisplayableNotification used by the will-display event. It must match the Java
			// method exactly, or the getter is not found.
			[Register ("getNotification", "()Lcom/onesignal/notifications/IDisplayableMutableNotification;", "GetGetNotificationHandler:Com.OneSignal.Android.Notifications.INotificationReceivedEventInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}
	}
}
