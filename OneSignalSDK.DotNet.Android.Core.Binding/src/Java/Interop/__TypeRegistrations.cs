/*
 * Tells the runtime how to turn Java class names from seven packages into managed types.
 * RegisterPackages pairs each package prefix with a lookup method by position in two parallel
 * arrays. A lookup method builds its package's mapping array the first time it is called. On every
 * call it passes that array and the requested Java class name to Lookup, which resolves the
 * matching managed type name to a Type. Each array is then kept in a static field for later calls.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Each field stays null until its package's lookup method first runs; after that it holds
		/// that package's Java-to-managed name pairs, separated by a colon.
		/// </summary>
		static string[] package_com_onesignal_common_mappings;

		static string[] package_com_onesignal_mappings;

		static string[] package_com_onesignal_debug_mappings;

		static string[] package_com_onesignal_inAppMessages_mappings;

		static string[] package_com_onesignal_notifications_mappings;

		static string[] package_com_onesignal_user_state_mappings;

		static string[] package_com_onesignal_user_subscriptions_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by index: the first prefix goes with the first lookup
			// method, and so on, so adding a package means adding both entries at the same
			// position.
			TypeManager.RegisterPackages (
					new string[]{ "com/onesignal/common", "com/onesignal", "com/onesignal/debug", "com/onesignal/inAppMessages", "com/onesignal/notifications", "com/onesignal/user/state", "com/onesignal/user/subscriptions" },
					new System.Converter<string, Type> [] { lookup_com_onesignal_common_package, lookup_com_onesignal_package, lookup_com_onesignal_debug_package, lookup_com_onesignal_inAppMessages_package, lookup_com_onesignal_notifications_package, lookup_com_onesignal_user_state_package, lookup_com_onesignal_user_subscriptions_package });
		}

		/// <summary>
		/// Suppresses the trimming-analysis warning that Type.GetType raises for a type name not
		/// known at compile time.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager searches the mapping entries for the Java name; a class missing from the
			// list yields null, and the lookup returns null without calling Type.GetType.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			// Resolves the managed type name found in the mapping entry.
			return System.Type.GetType (t);
		}

		static Type lookup_com_onesignal_common_package (string klass)
		{
			// Builds the list only on first use, then reuses the stored array.
			if (package_com_onesignal_common_mappings == null) {
				// Each entry is a Java name, a colon and a managed name; nested Java classes
				// marked with $ appear with / in the managed name, as in AndroidUtils$SchemaType.
				package_com_onesignal_common_mappings = new string[]{
					"com/onesignal/common/AndroidUtils:Com.OneSignal.Android.Common.AndroidUtils",
					"com/onesignal/common/AndroidUtils$SchemaType:Com.OneSignal.Android.Common.AndroidUtils/SchemaType",
					"com/onesignal/common/AndroidUtils$SchemaType$Companion:Com.OneSignal.Android.Common.AndroidUtils/SchemaType/Companion",
					"com/onesignal/common/AndroidUtils$WhenMappings:Com.OneSignal.Android.Common.AndroidUtils/WhenMappings",
					"com/onesignal/common/DateUtils:Com.OneSignal.Android.Common.DateUtils",
					"com/onesignal/common/DeviceUtils:Com.OneSignal.Android.Common.DeviceUtils",
					"com/onesignal/common/IDManager:Com.OneSignal.Android.Common.IDManager",
					"com/onesignal/common/JSONObjectExtensionsKt:Com.OneSignal.Android.Common.JSONObjectExtensionsKt",
					"com/onesignal/common/JSONUtils:Com.OneSignal.Android.Common.JSONUtils",
					"com/onesignal/common/NetworkUtils:Com.OneSignal.Android.Common.NetworkUtils",
					"com/onesignal/common/NetworkUtils$ResponseStatusType:Com.OneSignal.Android.Common.NetworkUtils/ResponseStatusType",
					"com/onesignal/common/OneSignalUtils:Com.OneSignal.Android.Common.OneSignalUtils",
					"com/onesignal/common/OneSignalWrapper:Com.OneSignal.Android.Common.OneSignalWrapper",
					"com/onesignal/common/RootToolsInternalMethods:Com.OneSignal.Android.Common.RootToolsInternalMethods",
					"com/onesignal/common/TimeUtils:Com.OneSignal.Android.Common.TimeUtils",
					"com/onesignal/common/ViewUtils:Com.OneSignal.Android.Common.ViewUtils",
				};
			}
			return Lookup (package_com_onesignal_common_mappings, klass);
		}

		static Type lookup_com_onesignal_package (string klass)
		{
			if (package_com_onesignal_mappings == null) {
				package_com_onesignal_mappings = new string[]{
					"com/onesignal/Continue:Com.OneSignal.Android.Continue",
					"com/onesignal/ContinueResult:Com.OneSignal.Android.ContinueResult",
					"com/onesignal/IOneSignal$DefaultImpls:Com.OneSignal.Android.IOneSignal/DefaultImpls",
					"com/onesignal/OneSignal:Com.OneSignal.Android.OneSignal",
				};
			}
			return Lookup (package_com_onesignal_mappings, klass);
		}

		static Type lookup_com_onesignal_debug_package (string klass)
		{
			if (package_com_onesignal_debug_mappings == null) {
				package_com_onesignal_debug_mappings = new string[]{
					"com/onesignal/debug/LogLevel:Com.OneSignal.Android.Debug.LogLevel",
					"com/onesignal/debug/LogLevel$Companion:Com.OneSignal.Android.Debug.LogLevel/Companion",
					"com/onesignal/debug/OneSignalLogEvent:Com.OneSignal.Android.Debug.OneSignalLogEvent",
				};
			}
			// For example, a request for com/onesignal/debug/LogLevel$Companion matches the second
			// entry above and yields the name Com.OneSignal.Android.Debug.LogLevel/Companion.
			return Lookup (package_com_onesignal_debug_mappings, klass);
		}

		static Type lookup_com_onesignal_inAppMessages_package (string klass)
		{
			if (package_com_onesignal_inAppMessages_mappings == null) {
				package_com_onesignal_inAppMessages_mappings = new string[]{
					"com/onesignal/inAppMessages/InAppMessageActionUrlType:Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType",
					"com/onesignal/inAppMessages/InAppMessageActionUrlType$Companion:Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType/Companion",
				};
			}
			return Lookup (package_com_onesignal_inAppMessages_mappings, klass);
		}

		static Type lookup_com_onesignal_notifications_package (string klass)
		{
			if (package_com_onesignal_notifications_mappings == null) {
				package_com_onesignal_notifications_mappings = new string[]{
					"com/onesignal/notifications/BackgroundImageLayout:Com.OneSignal.Android.Notifications.BackgroundImageLayout",
					"com/onesignal/notifications/INotification$DefaultImpls:Com.OneSignal.Android.Notifications.INotification/DefaultImpls",
				};
			}
			return Lookup (package_com_onesignal_notifications_mappings, klass);
		}

		static Type lookup_com_onesignal_user_state_package (string klass)
		{
			if (package_com_onesignal_user_state_mappings == null) {
				package_com_onesignal_user_state_mappings = new string[]{
					"com/onesignal/user/state/UserChangedState:Com.OneSignal.Android.User.State.UserChangedState",
					"com/onesignal/user/state/UserState:Com.OneSignal.Android.User.State.UserState",
				};
			}
			return Lookup (package_com_onesignal_user_state_mappings, klass);
		}

		static Type lookup_com_onesignal_user_subscriptions_package (string klass)
		{
			if (package_com_onesignal_user_subscriptions_mappings == null) {
				package_com_onesignal_user_subscriptions_mappings = new string[]{
					"com/onesignal/user/subscriptions/PushSubscriptionChangedState:Com.OneSignal.Android.User.Subscriptions.PushSubscriptionChangedState",
					"com/onesignal/user/subscriptions/PushSubscriptionState:Com.OneSignal.Android.User.Subscriptions.PushSubscriptionState",
				};
			}
			// The last of the seven registered lookups; like the others, it returns null for a
			// class name that is not in its list.
			return Lookup (package_com_onesignal_user_subscriptions_mappings, klass);
		}
	}
}
