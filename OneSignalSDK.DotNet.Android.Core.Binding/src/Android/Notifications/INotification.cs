/*
 * Exposes a Java notification interface as read-only properties, each bound by its Register
 * attribute to a parameterless Java getter, its JNI signature and a connector handler on
 * INotificationInvoker. The JNI return descriptor sets the C# type: "()I" maps to int, "()J" to
 * long, "()Ljava/lang/String;" to string and "()Ljava/util/List;" to an IList of bound wrappers,
 * so a property type must change together with its descriptor. The nested DefaultImpls binds the
 * Java class INotification$DefaultImpls without generating a callable wrapper, and all its class
 * lookups go through one static peer-members object. Warning 1591, missing XML documentation, is
 * off for the file.
 */
#pragma warning disable 1591

using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']"
	[Register ("com/onesignal/notifications/INotification", "", "Com.OneSignal.Android.Notifications.INotificationInvoker")]
	public interface INotification : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getActionButtons' and count(parameter)=0]"
		[Register ("getActionButtons", "()Ljava/util/List;", "GetGetActionButtonsHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		System.Collections.Generic.IList<global::Com.OneSignal.Android.Notifications.IActionButton>? ActionButtons { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAdditionalData' and count(parameter)=0]"
		[Register ("getAdditionalData", "()Lorg/json/JSONObject;", "GetGetAdditionalDataHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		global::Org.Json.JSONObject? AdditionalData { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAndroidNotificationId' and count(parameter)=0]"
		[Register ("getAndroidNotificationId", "()I", "GetGetAndroidNotificationIdHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		int AndroidNotificationId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBackgroundImageLayout' and count(parameter)=0]"
		[Register ("getBackgroundImageLayout", "()Lcom/onesignal/notifications/BackgroundImageLayout;", "GetGetBackgroundImageLayoutHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		global::Com.OneSignal.Android.Notifications.BackgroundImageLayout? BackgroundImageLayout { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBigPicture' and count(parameter)=0]"
		[Register ("getBigPicture", "()Ljava/lang/String;", "GetGetBigPictureHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? BigPicture { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBody' and count(parameter)=0]"
		[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string Body { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getCollapseId' and count(parameter)=0]"
		[Register ("getCollapseId", "()Ljava/lang/String;", "GetGetCollapseIdHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? CollapseId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getFromProjectNumber' and count(parameter)=0]"
		[Register ("getFromProjectNumber", "()Ljava/lang/String;", "GetGetFromProjectNumberHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? FromProjectNumber { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupKey' and count(parameter)=0]"
		[Register ("getGroupKey", "()Ljava/lang/String;", "GetGetGroupKeyHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? GroupKey { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupMessage' and count(parameter)=0]"
		[Register ("getGroupMessage", "()Ljava/lang/String;", "GetGetGroupMessageHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? GroupMessage { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupedNotifications' and count(parameter)=0]"
		[Register ("getGroupedNotifications", "()Ljava/util/List;", "GetGetGroupedNotificationsHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		System.Collections.Generic.IList<global::Com.OneSignal.Android.Notifications.INotification>? GroupedNotifications { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLargeIcon' and count(parameter)=0]"
		[Register ("getLargeIcon", "()Ljava/lang/String;", "GetGetLargeIconHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? LargeIcon { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLaunchURL' and count(parameter)=0]"
		[Register ("getLaunchURL", "()Ljava/lang/String;", "GetGetLaunchURLHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? LaunchURL { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLedColor' and count(parameter)=0]"
		[Register ("getLedColor", "()Ljava/lang/String;", "GetGetLedColorHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? LedColor { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLockScreenVisibility' and count(parameter)=0]"
		[Register ("getLockScreenVisibility", "()I", "GetGetLockScreenVisibilityHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		int LockScreenVisibility { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getNotificationId' and count(parameter)=0]"
		[Register ("getNotificationId", "()Ljava/lang/String;", "GetGetNotificationIdHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? NotificationId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getPriority' and count(parameter)=0]"
		[Register ("getPriority", "()I", "GetGetPriorityHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		int Priority { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getRawPayload' and count(parameter)=0]"
		[Register ("getRawPayload", "()Ljava/lang/String;", "GetGetRawPayloadHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? RawPayload { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSentTime' and count(parameter)=0]"
		[Register ("getSentTime", "()J", "GetGetSentTimeHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		long SentTime { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIcon' and count(parameter)=0]"
		[Register ("getSmallIcon", "()Ljava/lang/String;", "GetGetSmallIconHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? SmallIcon { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIconAccentColor' and count(parameter)=0]"
		[Register ("getSmallIconAccentColor", "()Ljava/lang/String;", "GetGetSmallIconAccentColorHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? SmallIconAccentColor { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSound' and count(parameter)=0]"
		[Register ("getSound", "()Ljava/lang/String;", "GetGetSoundHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? Sound { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateId' and count(parameter)=0]"
		[Register ("getTemplateId", "()Ljava/lang/String;", "GetGetTemplateIdHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? TemplateId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateName' and count(parameter)=0]"
		[Register ("getTemplateName", "()Ljava/lang/String;", "GetGetTemplateNameHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? TemplateName { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTitle' and count(parameter)=0]"
		[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		string? Title { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTtl' and count(parameter)=0]"
		[Register ("getTtl", "()I", "GetGetTtlHandler:Com.OneSignal.Android.Notifications.INotificationInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		int Ttl { get; }

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/class[@name='DefaultImpls']"
		[Register ("com/onesignal/notifications/INotification$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {

			/// <summary>
			/// Hides the inherited class_ref with the JNI class handle of
			/// INotification$DefaultImpls, read through _members rather than a separately stored
			/// field. The new modifier is needed because the base Java.Lang.Object declares its own
			/// class_ref, and without it the compiler warns about the hidden member. Because
			/// _members is a static readonly field, it is initialized before this getter first
			/// runs. The nint belongs to the peer type behind _members, so callers must not delete
			/// it.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Interop base machinery the member table for this class, so method and
			/// field lookups on a DefaultImpls instance resolve against INotification$DefaultImpls
			/// instead of the base java.lang.Object table. The two attributes only hide the
			/// property from the debugger's variable view and from editor completion and change
			/// nothing at run time.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the shared static instance, so every DefaultImpls object reports the
				// same member table.
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType describe the same Java class, one as a JNI handle
			/// and one as the managed type registered with _members. Both read from the same static
			/// object, so they cannot disagree. Since the class is sealed, no managed subclass can
			/// give an instance a runtime type other than DefaultImpls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Reads PeerReference.Handle the same way as class_ref, so both properties yield
				// the same handle value.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Yields typeof(DefaultImpls), the type passed to the XAPeerMembers constructor in
				// the field below.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. With no public constructor, managed code
			/// cannot create new Java instances of this class, and the runtime uses this signature
			/// when it needs a managed peer for a reference. The transfer value tells the base
			/// constructor what to do with javaReference. DoNotTransfer leaves the caller's
			/// reference alone, while TransferLocalRef or TransferGlobalRef hand it over so the
			/// base releases it after taking its own reference. A mode that does not match who owns
			/// the handle leads to a double release or a leak.
			/// </summary>
			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Serves every lookup above, keyed by the JNI binary name and the managed type. The
			/// "$" marks DefaultImpls as a nested class of INotification in JNI naming, so the
			/// string must match the Java class exactly. A mismatch surfaces only at run time, when
			/// the first access to class_ref, ThresholdClass or JniPeerMembers fails to find the
			/// class. Static initialization runs once, before first use, and the resulting object
			/// is shared by all DefaultImpls instances.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/notifications/INotification$DefaultImpls", typeof (DefaultImpls));
		}
	}
}
