/*
 * Exposes the bound SDK's Java notifications manager to managed code as an interface. Each
 * member's Register attribute carries the Java method name, its JNI signature and a connector that
 * names a handler in INotificationsManagerInvoker in this binding assembly. Every call on a
 * Java-backed instance crosses JNI to the Java method of that name. Listeners and observers are
 * themselves Java peer interfaces, so a managed implementation passed to the add and remove
 * methods travels as a Java object. RequestPermission is a Kotlin suspend function: it takes an
 * extra continuation and returns a Java object that is either the finished result or the
 * suspension marker.
 */
using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationsManager", "", "Com.OneSignal.Android.Notifications.INotificationsManagerInvoker")]
	public interface INotificationsManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='getCanRequestPermission']"
		bool CanRequestPermission {
			// The Java getter getCanRequestPermission, with signature ()Z, takes no arguments and
			// returns a Java boolean. It appears here as a read-only bool property because the
			// binding maps a getX method with no setter to a property named X. The connector text
			// must match a static method that exists on INotificationsManagerInvoker in the
			// OneSignalSDK.DotNet.Android.Core.Binding assembly. The runtime resolves it by that
			// text when Java calls into a managed implementation, so renaming either side breaks
			// dispatch.
			[global::Android.Runtime.Register ("getCanRequestPermission", "()Z", "GetGetCanRequestPermissionHandler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='getPermission']"
		bool Permission {
			// Permission is mapped the same way from getPermission, also ()Z. When the object is a
			// Java peer, each read calls getPermission through JNI rather than returning a value
			// kept in managed code. Only a getter is registered, so a managed class implementing
			// this interface supplies get alone, and no member here assigns permission state.
			[global::Android.Runtime.Register ("getPermission", "()Z", "GetGetPermissionHandler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='addClickListener']"
		[global::Android.Runtime.Register ("addClickListener", "(Lcom/onesignal/notifications/INotificationClickListener;)V", "GetAddClickListener_Lcom_onesignal_notifications_INotificationClickListener_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddClickListener (global::Com.OneSignal.Android.Notifications.INotificationClickListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='addForegroundLifecycleListener']"
		[global::Android.Runtime.Register ("addForegroundLifecycleListener", "(Lcom/onesignal/notifications/INotificationLifecycleListener;)V", "GetAddForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddForegroundLifecycleListener (global::Com.OneSignal.Android.Notifications.INotificationLifecycleListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='addPermissionObserver']"
		[global::Android.Runtime.Register ("addPermissionObserver", "(Lcom/onesignal/notifications/IPermissionObserver;)V", "GetAddPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddPermissionObserver (global::Com.OneSignal.Android.Notifications.IPermissionObserver? observer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='clearAllNotifications']"
		[global::Android.Runtime.Register ("clearAllNotifications", "()V", "GetClearAllNotificationsHandler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void ClearAllNotifications ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='removeClickListener']"
		[global::Android.Runtime.Register ("removeClickListener", "(Lcom/onesignal/notifications/INotificationClickListener;)V", "GetRemoveClickListener_Lcom_onesignal_notifications_INotificationClickListener_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveClickListener (global::Com.OneSignal.Android.Notifications.INotificationClickListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='removeForegroundLifecycleListener']"
		[global::Android.Runtime.Register ("removeForegroundLifecycleListener", "(Lcom/onesignal/notifications/INotificationLifecycleListener;)V", "GetRemoveForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveForegroundLifecycleListener (global::Com.OneSignal.Android.Notifications.INotificationLifecycleListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='removeGroupedNotifications']"
		[global::Android.Runtime.Register ("removeGroupedNotifications", "(Ljava/lang/String;)V", "GetRemoveGroupedNotifications_Ljava_lang_String_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveGroupedNotifications (string? group);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='removeNotification']"
		[global::Android.Runtime.Register ("removeNotification", "(I)V", "GetRemoveNotification_IHandler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveNotification (int id);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='removePermissionObserver']"
		[global::Android.Runtime.Register ("removePermissionObserver", "(Lcom/onesignal/notifications/IPermissionObserver;)V", "GetRemovePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemovePermissionObserver (global::Com.OneSignal.Android.Notifications.IPermissionObserver? observer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotificationsManager']/method[@name='requestPermission']"
		[global::Android.Runtime.Register ("requestPermission", "(ZLkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRequestPermission_ZLkotlin_coroutines_Continuation_Handler:Com.OneSignal.Android.Notifications.INotificationsManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		global::Java.Lang.Object? RequestPermission (bool fallbackToSettings, global::Kotlin.Coroutines.IContinuation? p1);
	}
}
