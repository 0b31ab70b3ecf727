using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.OneSignal.Android.User {
    /// <summary>
    /// Manages the local user state.
    ///
    /// - Note: Explore the various methods & properties to learn how OneSignal enables customers to query and control the state of the user (known or anonymous) of the SDK on the device.
    /// </summary>
    [global::Android.Runtime.Register("com/onesignal/user/IUserManager", "", "Com.OneSignal.Android.User.IUserManagerInvoker")]
	public interface IUserManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///  Returns the external id of the user if set by the application.
		/// </summary>
		string? ExternalId {
			// Binds to the Java getExternalId method, which returns java.lang.String. The result
			// is nullable, in line with the summary's "if set by the application", so callers
			// should handle null before using it as an id.
			[Register ("getExternalId", "()Ljava/lang/String;", "GetGetExternalIdHandler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		///  Returns the OneSignal id of the user.
		/// </summary>
		string? OnesignalId {
			// getOnesignalId also returns a nullable string. The connector names
			// GetGetOnesignalIdHandler on IUserManagerInvoker in the binding assembly, and
			// renaming either the handler or the invoker type breaks the lookup from Java.
			[Register ("getOnesignalId", "()Ljava/lang/String;", "GetGetOnesignalIdHandler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		///  Returns the push subscription associated with the user.
		/// </summary>
		Com.OneSignal.Android.User.Subscriptions.IPushSubscription? PushSubscription {
			// The JNI return type must stay com/onesignal/user/subscriptions/IPushSubscription to
			// match the Java getter. The .NET type is the bound interface in the Subscriptions
			// namespace, and the declaration allows it to be null.
			[Register ("getPushSubscription", "()Lcom/onesignal/user/subscriptions/IPushSubscription;", "GetGetPushSubscriptionHandler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		///  Returns an index of the device tags.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string?, string?>? Tags {
			// The JNI signature returns a raw java.util.Map because Java generics are erased. The
			// string-to-string key and value types come only from this managed declaration, so
			// changing them here does not change the signature Java matches. Keys and values are
			// both nullable. AddTags and AddAliases take the same map shape, and RemoveTags and
			// RemoveAliases take a raw java.util.Collection of strings.
			[Register ("getTags", "()Ljava/util/Map;", "GetGetTagsHandler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		///  Add the provided alias label and ID to the user. Aliases must exactly match for a single user to be modified.
		/// </summary>
		/// <param name="label">
		///  The alias label
		/// </param>
		/// <param name="id">
		///  The alias id
		/// </param>
		[Register ("addAlias", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddAlias_Ljava_lang_String_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddAlias (string? label, string? id);

		/// <summary>
		/// Add the provided aliases to the user.
		/// </summary>
		/// <param name="aliases">
		/// Aliases to be added
		/// Mapped as label : id
		/// </param>
		[Register ("addAliases", "(Ljava/util/Map;)V", "GetAddAliases_Ljava_util_Map_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddAliases (global::System.Collections.Generic.IDictionary<string?, string?>? aliases);
		

		/// <summary>
		/// Add an email to the user.
		/// </summary>
		/// <param name="email">
		/// The subscription email to be added.
		/// </param>
		[Register ("addEmail", "(Ljava/lang/String;)V", "GetAddEmail_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddEmail (string? email);

		/// <summary>
		/// Adds an observer which fires when the User State is changed.
		/// </summary>
		/// <param name="observer">
		/// Observer of changed state within the SDK
		/// <seealso cref="Com.OneSignal.Android.User.State.IUserStateObserver" />.
		/// </param>
		[Register ("addObserver", "(Lcom/onesignal/user/state/IUserStateObserver;)V", "GetAddObserver_Lcom_onesignal_user_state_IUserStateObserver_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddObserver (Com.OneSignal.Android.User.State.IUserStateObserver? observer);

		/// <summary>
		/// Add an SMS to the user.
		/// </summary>
		/// <param name="sms">
		/// The subscription SMS, prefaced with the '+' symbol to be added.
		/// </param>
		[Register ("addSms", "(Ljava/lang/String;)V", "GetAddSms_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddSms (string? sms);

		/// <summary>
		/// Adds the provided tag to the user
		/// </summary>
		[Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddTag (string? key, string? value);

		/// <summary>
		///  Adds the provided tags to the user
		/// </summary>
		/// <param name="tags">
		///  The tags to be added Formatted as key-value pairs
		/// </param>
		[Register ("addTags", "(Ljava/util/Map;)V", "GetAddTags_Ljava_util_Map_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddTags (global::System.Collections.Generic.IDictionary<string?, string?>? tags);

		/// <summary>
		/// Removes the provided alias label and id from the user.
		/// </summary>
		/// <param name="label">
		/// The alias label to remove.
		/// </param>
		[Register ("removeAlias", "(Ljava/lang/String;)V", "GetRemoveAlias_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveAlias (string? label);

		/// <summary>
		/// Removes the provided alias labels and ids from the user.
		/// </summary>
		/// <param name="labels">
		/// The alias labels to remove.
		/// </param>
		[Register ("removeAliases", "(Ljava/util/Collection;)V", "GetRemoveAliases_Ljava_util_Collection_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveAliases (global::System.Collections.Generic.ICollection<string?>? labels);
		

		/// <summary>
		/// Remove the email subscription from the user.
		/// </summary>
		/// <param name="email">
		/// The subscription email to be removed.
		/// </param>
		[Register ("removeEmail", "(Ljava/lang/String;)V", "GetRemoveEmail_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveEmail (string? email);

		/// <summary>
		/// Removes an observer of changed state within the SDK.
		/// </summary>
		/// <param name="observer">
		/// The existing observer.
		/// </param>
		[Register ("removeObserver", "(Lcom/onesignal/user/state/IUserStateObserver;)V", "GetRemoveObserver_Lcom_onesignal_user_state_IUserStateObserver_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveObserver (Com.OneSignal.Android.User.State.IUserStateObserver? observer);

		/// <summary>
		/// Remove the SMS subscription from the user.
		/// </summary>
		/// <param name="sms">
		/// The subscription SMS to be removed.
		/// </param>
		[Register ("removeSms", "(Ljava/lang/String;)V", "GetRemoveSms_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveSms (string? sms);

		/// <summary>
		/// Removes the tag for a given key.
		/// </summary>
		/// <param name="key">
		/// The tag key to remove.
		/// </param>
		[Register ("removeTag", "(Ljava/lang/String;)V", "GetRemoveTag_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveTag (string? key);

		/// <summary>
		///  Removes tags for a user.
		/// </summary>
		[Register ("removeTags", "(Ljava/util/Collection;)V", "GetRemoveTags_Ljava_util_Collection_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveTags (global::System.Collections.Generic.ICollection<string?>? keys);
		

		/// <summary>
		/// Sets the language for a user.
		/// </summary>
		/// <param name="value">
		/// The user language set to a 2-character language id ISO 639-1 (e.g. en, es, fr, etc.).
		/// </param>
		[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.OneSignal.Android.User.IUserManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void SetLanguage (string? value);
	}
}
