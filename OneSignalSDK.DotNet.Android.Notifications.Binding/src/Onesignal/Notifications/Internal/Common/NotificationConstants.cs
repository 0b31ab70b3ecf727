/*
 * Exposes the Java notification-constants class to .NET: the string and integer values are C#
 * compile-time constants, so code using them gets the literal values built in and makes no JNI
 * call, while Instance reaches into the Java runtime for the class's static singleton. All JNI
 * access goes through the single static _members object, which holds the Java class name and the
 * managed type. The properties below hand its class handle and managed type to the
 * Java.Lang.Object base.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Internal.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/internal/common/NotificationConstants", DoNotGenerateAcw=true)]
	public sealed class NotificationConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Onesignal.Notifications.Internal.Common.NotificationConstants Instance {
			// Each read performs a fresh JNI static-field lookup rather than caching the wrapper.
			get {
				// The lookup key is the field name joined by a dot to its JNI type descriptor, so
				// GetObjectValue can resolve the static field without a separate signature
				// argument; TransferLocalRef lets GetObject take over the returned local reference
				// so it is released instead of leaking.
				return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.NotificationConstants> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/notifications/internal/common/NotificationConstants;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='BUNDLE_KEY_ANDROID_NOTIFICATION_ID']"
		[Register ("BUNDLE_KEY_ANDROID_NOTIFICATION_ID")]
		public const string BundleKeyAndroidNotificationId = (string) "androidNotificationId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='BUNDLE_KEY_ONESIGNAL_DATA']"
		[Register ("BUNDLE_KEY_ONESIGNAL_DATA")]
		public const string BundleKeyOnesignalData = (string) "onesignalData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='DEFAULT_TTL_IF_NOT_IN_PAYLOAD']"
		[Register ("DEFAULT_TTL_IF_NOT_IN_PAYLOAD")]
		public const int DefaultTtlIfNotInPayload = (int) 259200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='EXTENSION_SERVICE_META_DATA_TAG_NAME']"
		[Register ("EXTENSION_SERVICE_META_DATA_TAG_NAME")]
		public const string ExtensionServiceMetaDataTagName = (string) "com.onesignal.NotificationServiceExtension";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='GENERATE_NOTIFICATION_BUNDLE_KEY_ACTION_ID']"
		[Register ("GENERATE_NOTIFICATION_BUNDLE_KEY_ACTION_ID")]
		public const string GenerateNotificationBundleKeyActionId = (string) "actionId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='GOOGLE_SENT_TIME_KEY']"
		[Register ("GOOGLE_SENT_TIME_KEY")]
		public const string GoogleSentTimeKey = (string) "google.sent_time";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='GOOGLE_TTL_KEY']"
		[Register ("GOOGLE_TTL_KEY")]
		public const string GoogleTtlKey = (string) "google.ttl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='HMS_SENT_TIME_KEY']"
		[Register ("HMS_SENT_TIME_KEY")]
		public const string HmsSentTimeKey = (string) "hms.sent_time";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='HMS_TTL_KEY']"
		[Register ("HMS_TTL_KEY")]
		public const string HmsTtlKey = (string) "hms.ttl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='IAM_PREVIEW_KEY']"
		[Register ("IAM_PREVIEW_KEY")]
		public const string IamPreviewKey = (string) "os_in_app_message_preview_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.notifications.internal.common']/class[@name='NotificationConstants']/field[@name='PUSH_ADDITIONAL_DATA_KEY']"
		[Register ("PUSH_ADDITIONAL_DATA_KEY")]
		public const string PushAdditionalDataKey = (string) "a";

		/// <summary>
		/// Hides the base member with the JNI class handle resolved from _members, so internal code
		/// can name the Java class without looking it up again.
		/// </summary>
		internal static new nint class_ref {
			get {
				// The handle belongs to _members' peer type and is not released here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared member table, which it uses to find this
		/// class's Java fields and methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Managed type is only used for registering, which is done on a known type.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static instance is returned on every call, so each wrapper of this class
			// shares one class lookup.
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that the binding runtime compares an object's actual class
		/// against.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:DynamicallyAccessedMembers",
		    Justification = "The returned peer reference is from the base 'jniObject' instance.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Returns the same handle as class_ref, so both paths agree on which Java class this
			// wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that pairs with the Java class in ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:DynamicallyAccessedMembers",
		    Justification = "Trimming doesn't currently support trimming types taken from generic parameters.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the typeof(NotificationConstants) given to _members, not the runtime type of
			// a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether the wrapper takes over, copies or leaves that handle, and being internal it
		/// cannot be called from outside this assembly.
		/// </summary>
		internal NotificationConstants (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the class is first used, from the slash-separated JNI class name and the
		/// managed type; every property above reads from it, so a wrong class name here would break
		/// each JNI lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/common/NotificationConstants", typeof (NotificationConstants));
	}
}
