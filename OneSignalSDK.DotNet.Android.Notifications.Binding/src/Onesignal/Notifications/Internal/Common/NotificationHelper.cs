/*
 * Lets managed code call a Java notification helper singleton, obtained through Instance, which
 * reads the Java INSTANCE static field; there is no public constructor. Every method puts its
 * managed arguments into a stack-allocated JNI argument array, calls the Java method of the same
 * name non-virtually on that instance, and converts the Java result back to a managed type. A null
 * managed argument is sent as a Java null. Managed strings become Java local references that the
 * method deletes in a finally block. The methods share only the static peer-member table, which
 * resolves the Java class and its methods.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Common {
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/common/NotificationHelper", DoNotGenerateAcw=true)]
	public sealed class NotificationHelper : global::Java.Lang.Object {
		/// <summary>
		/// Both constants are C# const values, so they are copied into calling code at compile time
		/// and must be kept equal to the Java fields registered under these names by hand.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GROUPLESS_SUMMARY_ID")]
		public const int GrouplessSummaryId = (int) -718463522;

		[global::Android.Runtime.RegisterAttribute ("GROUPLESS_SUMMARY_KEY")]
		public const string GrouplessSummaryKey = "os_group_undefined";

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/common/NotificationHelper", typeof (NotificationHelper));

		/// <summary>
		/// Reads the static field on every access and wraps the returned local reference, and the
		/// wrapper takes that reference over.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
		public static global::Com.Onesignal.Notifications.Internal.Common.NotificationHelper Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.NotificationHelper> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/notifications/internal/common/NotificationHelper;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Not public: the runtime uses it to wrap an existing Java reference, such as the one
		/// Instance reads.
		/// </summary>
		internal NotificationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("areNotificationsEnabled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe bool AreNotificationsEnabled (global::Android.Content.Context? context, string? channelId)
		{
			// The channel id becomes a Java string local reference, released in finally once the
			// call returns or throws.
			var __r_channelId = global::Android.Runtime.JNIEnv.NewString ((string)channelId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (__r_channelId);
				// Non-virtual dispatch suits a sealed class; the key is the Java method name plus
				// its JNI signature and must match exactly, or the method lookup fails when the
				// call is made.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("areNotificationsEnabled.(Landroid/content/Context;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__r_channelId);
				// Only the raw context handle was passed to Java, so its wrapper must stay
				// reachable until the call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("assignGrouplessNotifications", "(Landroid/content/Context;Ljava/util/ArrayList;)V", "")]
		public unsafe void AssignGrouplessNotifications (global::Android.Content.Context? context, global::System.Collections.Generic.IList<global::Android.Service.Notification.StatusBarNotification?>? grouplessNotifs)
		{
			// The Java method's signature takes an ArrayList; the managed list is turned into a
			// Java list local reference here and deleted in finally after the call.
			var __r_grouplessNotifs = global::Android.Runtime.JavaList<global::Android.Service.Notification.StatusBarNotification>.ToLocalJniHandle (grouplessNotifs);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (__r_grouplessNotifs);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("assignGrouplessNotifications.(Landroid/content/Context;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__r_grouplessNotifs);
				global::System.GC.KeepAlive (context);
				// Both inputs were passed as raw handles, so both wrappers are kept reachable
				// until the Java call returns.
				global::System.GC.KeepAlive (grouplessNotifs);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getActiveGrouplessNotifications", "(Landroid/content/Context;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Service.Notification.StatusBarNotification?>? GetActiveGrouplessNotifications (global::Android.Content.Context? context)
		{
			// The key joins the Java method name with its signature: one Context argument,
			// returning an ArrayList.
			const string __id = "getActiveGrouplessNotifications.(Landroid/content/Context;)Ljava/util/ArrayList;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned ArrayList is wrapped as a managed IList of StatusBarNotification,
				// and that wrapper takes over the local reference.
				return global::Android.Runtime.JavaList<global::Android.Service.Notification.StatusBarNotification>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getActiveNotifications", "(Landroid/content/Context;)[Landroid/service/notification/StatusBarNotification;", "")]
		public unsafe global::Android.Service.Notification.StatusBarNotification?[]? GetActiveNotifications (global::Android.Content.Context? context)
		{
			// Unlike the groupless variant above, the Java method returns an array of
			// StatusBarNotification, not a list.
			const string __id = "getActiveNotifications.(Landroid/content/Context;)[Landroid/service/notification/StatusBarNotification;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetArray turns the Java array into a managed array and takes over the local
				// reference; the element type is passed so that each element is wrapped as
				// StatusBarNotification.
				return (global::Android.Service.Notification.StatusBarNotification?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Service.Notification.StatusBarNotification));
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getCustomJSONObject", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject? GetCustomJSONObject (global::Org.Json.JSONObject? jsonObject)
		{
			const string __id = "getCustomJSONObject.(Lorg/json/JSONObject;)Lorg/json/JSONObject;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned JSONObject is wrapped as a managed Org.Json.JSONObject, which takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getGrouplessNotifsCount", "(Landroid/content/Context;)I", "")]
		public unsafe int GetGrouplessNotifsCount (global::Android.Content.Context? context)
		{
			const string __id = "getGrouplessNotifsCount.(Landroid/content/Context;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A Java int maps straight to a C# int, so the result needs no conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getNotificationIdFromFCMJson", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public unsafe string? GetNotificationIdFromFCMJson (global::Org.Json.JSONObject? fcmJson)
		{
			// The key's signature takes a JSONObject and returns a String.
			const string __id = "getNotificationIdFromFCMJson.(Lorg/json/JSONObject;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((fcmJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcmJson).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString reads the Java string into a managed string and releases the local
				// reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (fcmJson);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getNotificationManager", "(Landroid/content/Context;)Landroid/app/NotificationManager;", "")]
		public unsafe global::Android.App.NotificationManager? GetNotificationManager (global::Android.Content.Context? context)
		{
			const string __id = "getNotificationManager.(Landroid/content/Context;)Landroid/app/NotificationManager;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java NotificationManager is wrapped as the Android.App binding type, which
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.NotificationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getSoundUri", "(Landroid/content/Context;Ljava/lang/String;)Landroid/net/Uri;", "")]
		public unsafe global::Android.Net.Uri? GetSoundUri (global::Android.Content.Context? context, string? sound)
		{
			// The sound name becomes a Java string local reference, deleted in finally after the
			// call.
			var __r_sound = global::Android.Runtime.JNIEnv.NewString ((string)sound);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (__r_sound);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSoundUri.(Landroid/content/Context;Ljava/lang/String;)Landroid/net/Uri;", this, __args);
				// The returned Java Uri is wrapped as Android.Net.Uri and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__r_sound);
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("isGroupSummary", "(Landroid/service/notification/StatusBarNotification;)Z", "")]
		public unsafe bool IsGroupSummary (global::Android.Service.Notification.StatusBarNotification? notif)
		{
			const string __id = "isGroupSummary.(Landroid/service/notification/StatusBarNotification;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((notif == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notif).Handle);
				// A JNI boolean comes back as a C# bool without further conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (notif);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("parseVibrationPattern", "(Lorg/json/JSONObject;)[J", "")]
		public unsafe long[]? ParseVibrationPattern (global::Org.Json.JSONObject? fcmBundle)
		{
			// The key's JNI return type is [J, a Java long array.
			const string __id = "parseVibrationPattern.(Lorg/json/JSONObject;)[J";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((fcmBundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fcmBundle).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java long[] is turned into a managed long[]; typeof(long) picks the element
				// conversion, and the result is cast from the untyped Array that GetArray returns.
				return (long[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				global::System.GC.KeepAlive (fcmBundle);
			}
		}
	}
}
