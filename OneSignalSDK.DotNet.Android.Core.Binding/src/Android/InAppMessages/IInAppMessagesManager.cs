/*
 * Declares the managed view of the Java in-app message manager. It covers adding and removing
 * listeners for clicks and lifecycle events, managing triggers, and a paused flag. Add and Remove
 * methods come in pairs that take the same listener type. Triggers are string key/value pairs.
 * They can be added one at a time or as a dictionary, and removed by key one at a time, as a
 * collection, or all at once with ClearTriggers.
 */
using Android.Runtime;
using Com.OneSignal.Android.InAppMessages;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
	/// <summary>
	/// The Register attribute gives the Java interface in JNI slash form and, as its third
	/// argument, the managed invoker type that wraps Java objects implementing it.
	/// </summary>
	[global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessagesManager", "", "Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker")]
	public interface IInAppMessagesManager : global::Android.Runtime.IJavaObject {
		
		[global::Android.Runtime.Register("addClickListener", "(Lcom/onesignal/inAppMessages/IInAppMessageClickListener;)V", "GetAddClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddClickListener (Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener);
		
		[global::Android.Runtime.Register("addLifecycleListener", "(Lcom/onesignal/inAppMessages/IInAppMessageLifecycleListener;)V", "GetAddLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddLifecycleListener (Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener);
		
		/// <summary>
		/// Both key and value are java.lang.String arguments in the JNI signature, typed nullable
		/// on the managed side.
		/// </summary>
		[global::Android.Runtime.Register("addTrigger", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddTrigger_Ljava_lang_String_Ljava_lang_String_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddTrigger (string? key, string? value);
		
		/// <summary>
		/// The JNI signature takes java.util.Map; the managed IDictionary&lt;string, string&gt;
		/// stands for that Java map type at the call boundary.
		/// </summary>
		[global::Android.Runtime.Register("addTriggers", "(Ljava/util/Map;)V", "GetAddTriggers_Ljava_util_Map_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void AddTriggers (System.Collections.Generic.IDictionary<string, string>? triggers);
		
		[global::Android.Runtime.Register("clearTriggers", "()V", "GetClearTriggersHandler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void ClearTriggers ();
		
		/// <summary>
		/// Paused has a separate Register entry for its getter and its setter, binding getPaused
		/// with ()Z and setPaused with (Z)V. Z is the JNI boolean type and V is a void return.
		/// </summary>
		bool Paused {
			[global::Android.Runtime.Register("getPaused", "()Z", "GetGetPausedHandler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			[global::Android.Runtime.Register("setPaused", "(Z)V", "GetSetPaused_ZHandler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}
		
		[global::Android.Runtime.Register("removeClickListener", "(Lcom/onesignal/inAppMessages/IInAppMessageClickListener;)V", "GetRemoveClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveClickListener (Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener);
		
		[global::Android.Runtime.Register("removeLifecycleListener", "(Lcom/onesignal/inAppMessages/IInAppMessageLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveLifecycleListener (Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener);
		
		/// <summary>
		/// Removes a single trigger by its key alone; the value is not passed.
		/// </summary>
		[global::Android.Runtime.Register("removeTrigger", "(Ljava/lang/String;)V", "GetRemoveTrigger_Ljava_lang_String_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveTrigger (string? key);
		
		/// <summary>
		/// Takes a java.util.Collection of trigger keys, represented here as
		/// ICollection&lt;string&gt;.
		/// </summary>
		[global::Android.Runtime.Register("removeTriggers", "(Ljava/util/Collection;)V", "GetRemoveTriggers_Ljava_util_Collection_Handler:Com.OneSignal.Android.InAppMessages.IInAppMessagesManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void RemoveTriggers (System.Collections.Generic.ICollection<string>? keys);
	}
}
