/*
 * Wraps an existing Java object that implements com/onesignal/IOneSignal so managed code can call
 * it, and provides static callbacks so Java can call into a managed IOneSignal implementation.
 * Managed-to-Java calls go through class_ref, a global reference to the wrapped object's runtime
 * class taken in the constructor; each member looks up its JNI method ID on first use and stores
 * it in an instance field. Java-to-managed calls enter through the Get*Handler methods named in
 * IOneSignal's Register attributes, and each n_* method they wrap finds the managed peer for the
 * Java receiver and forwards to the matching member.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android {
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated, so this type never
	/// creates a Java object. It only acts as a managed proxy for Java objects that already
	/// implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/onesignal/IOneSignal", DoNotGenerateAcw=true)]
	internal class IOneSignalInvoker : global::Java.Lang.Object, IOneSignal {
		/// <summary>
		/// Peer metadata bound to the Java interface type. It feeds JniPeerMembers, ThresholdType
		/// and java_class_ref, but not the per-instance method lookups, which use class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/IOneSignal", typeof (IOneSignalInvoker));

		/// <summary>
		/// The interface's own class reference, used only by Validate for the instance-of check. It
		/// differs from class_ref, which is the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class_ref, not the interface class, so after Dispose clears
			// that field this property returns IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every GetMethodID call below resolves against it, so members must
		/// not be used after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw JNI handle to an IOneSignal through the runtime's peer lookup. transfer
		/// states whether the lookup takes ownership of the passed reference.
		/// </summary>
		public static IOneSignal GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOneSignal> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base initializer, so an object that does not implement
		/// com/onesignal/IOneSignal throws InvalidCastException before any peer is set up. The
		/// message includes the Java class name of the rejected instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.onesignal.IOneSignal'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose and zeroes it, so a second
		/// Dispose skips DeleteGlobalRef and does not free the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first, then passed to the base constructor with the caller's
		/// ownership mode; only after that is base.Handle valid for the class lookup below.
		/// </summary>
		public IOneSignalInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives for the current JNI frame.
			// It is promoted to a global reference so class_ref stays usable across later calls,
			// and the local one is then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field holds one delegate per Java method. It is built on first request and
		/// returned again on later requests, so the runtime registers the same instance each time.
		/// </summary>
		static Delegate cb_getConsentGiven;
		/// <summary>
		/// Named in the Register attribute of IOneSignal.ConsentGiven's getter. CreateDelegate
		/// wraps n_GetConsentGiven so the runtime can register it as the native implementation of
		/// getConsentGiven()Z.
		/// </summary>
		static Delegate GetGetConsentGivenHandler ()
		{
			if (cb_getConsentGiven == null)
				cb_getConsentGiven = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetConsentGiven));
			return cb_getConsentGiven;
		}

		/// <summary>
		/// Java-to-managed entry point. The receiver handle is looked up with DoNotTransfer because
		/// the reference belongs to the Java caller's frame, and the value comes from the managed
		/// implementation's property, not from a JNI call.
		/// </summary>
		static bool n_GetConsentGiven (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ConsentGiven;
		}

		static Delegate cb_setConsentGiven_Z;
		static Delegate GetSetConsentGiven_ZHandler ()
		{
			if (cb_setConsentGiven_Z == null)
				cb_setConsentGiven_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetConsentGiven_Z));
			return cb_setConsentGiven_Z;
		}

		static void n_SetConsentGiven_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConsentGiven = value;
		}

		/// <summary>
		/// Method IDs start at IntPtr.Zero and are filled on the first getter or setter call. Each
		/// one is resolved against class_ref, so it belongs to this instance's runtime class.
		/// </summary>
		IntPtr id_getConsentGiven;
		IntPtr id_setConsentGiven_Z;
		/// <summary>
		/// The getter calls getConsentGiven()Z on the wrapped object, and the setter calls
		/// setConsentGiven(Z)V. Each accessor resolves only its own method ID, so reading the
		/// property never resolves the setter's ID.
		/// </summary>
		public unsafe bool ConsentGiven {
			get {
				if (id_getConsentGiven == IntPtr.Zero)
					id_getConsentGiven = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConsentGiven", "()Z");
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (base.Handle, id_getConsentGiven);
			}
			set {
				if (id_setConsentGiven_Z == IntPtr.Zero)
					id_setConsentGiven_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setConsentGiven", "(Z)V");
				// Holds the single boolean argument as a JValue on the stack. The JValue(bool)
				// constructor matches the Z in the setter's JNI signature.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (value);
				global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_setConsentGiven_Z, __args);
			}
		}

		static Delegate cb_getConsentRequired;
		static Delegate GetGetConsentRequiredHandler ()
		{
			if (cb_getConsentRequired == null)
				cb_getConsentRequired = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetConsentRequired));
			return cb_getConsentRequired;
		}

		static bool n_GetConsentRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ConsentRequired;
		}

		static Delegate cb_setConsentRequired_Z;
		static Delegate GetSetConsentRequired_ZHandler ()
		{
			if (cb_setConsentRequired_Z == null)
				cb_setConsentRequired_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetConsentRequired_Z));
			return cb_setConsentRequired_Z;
		}

		static void n_SetConsentRequired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConsentRequired = value;
		}

		IntPtr id_getConsentRequired;
		IntPtr id_setConsentRequired_Z;
		/// <summary>
		/// Same pattern as ConsentGiven, but for getConsentRequired and setConsentRequired. Each
		/// accessor resolves its own method ID and reuses it afterwards.
		/// </summary>
		public unsafe bool ConsentRequired {
			get {
				if (id_getConsentRequired == IntPtr.Zero)
					id_getConsentRequired = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConsentRequired", "()Z");
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (base.Handle, id_getConsentRequired);
			}
			set {
				if (id_setConsentRequired_Z == IntPtr.Zero)
					id_setConsentRequired_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setConsentRequired", "(Z)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (value);
				global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_setConsentRequired_Z, __args);
			}
		}

		static Delegate cb_getDebug;
		static Delegate GetGetDebugHandler ()
		{
			if (cb_getDebug == null)
				cb_getDebug = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDebug));
			return cb_getDebug;
		}

		static IntPtr n_GetDebug (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned manager is passed back to Java as a new local JNI handle through
			// ToLocalJniHandle. The caller's JNI frame owns that handle, so it is not deleted
			// here.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Debug);
		}

		IntPtr id_getDebug;
		public global::Com.OneSignal.Android.Debug.IDebugManager Debug {
			get {
				if (id_getDebug == IntPtr.Zero)
					id_getDebug = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDebug", "()Lcom/onesignal/debug/IDebugManager;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to
				// GetObject. GetObject then owns and releases it while resolving or creating the
				// IDebugManager peer, so no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getDebug), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisableGMSMissingPrompt;
		static Delegate GetGetDisableGMSMissingPromptHandler ()
		{
			if (cb_getDisableGMSMissingPrompt == null)
				cb_getDisableGMSMissingPrompt = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisableGMSMissingPrompt));
			return cb_getDisableGMSMissingPrompt;
		}

		static bool n_GetDisableGMSMissingPrompt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.DisableGMSMissingPrompt;
		}

		static Delegate cb_setDisableGMSMissingPrompt_Z;
		static Delegate GetSetDisableGMSMissingPrompt_ZHandler ()
		{
			if (cb_setDisableGMSMissingPrompt_Z == null)
				cb_setDisableGMSMissingPrompt_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetDisableGMSMissingPrompt_Z));
			return cb_setDisableGMSMissingPrompt_Z;
		}

		static void n_SetDisableGMSMissingPrompt_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DisableGMSMissingPrompt = value;
		}

		IntPtr id_getDisableGMSMissingPrompt;
		IntPtr id_setDisableGMSMissingPrompt_Z;
		/// <summary>
		/// Same two-accessor pattern as ConsentGiven, bound to getDisableGMSMissingPrompt and
		/// setDisableGMSMissingPrompt with a single boolean argument.
		/// </summary>
		public unsafe bool DisableGMSMissingPrompt {
			get {
				if (id_getDisableGMSMissingPrompt == IntPtr.Zero)
					id_getDisableGMSMissingPrompt = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDisableGMSMissingPrompt", "()Z");
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (base.Handle, id_getDisableGMSMissingPrompt);
			}
			set {
				if (id_setDisableGMSMissingPrompt_Z == IntPtr.Zero)
					id_setDisableGMSMissingPrompt_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDisableGMSMissingPrompt", "(Z)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (value);
				global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_setDisableGMSMissingPrompt_Z, __args);
			}
		}

		static Delegate cb_getInAppMessages;
		static Delegate GetGetInAppMessagesHandler ()
		{
			if (cb_getInAppMessages == null)
				cb_getInAppMessages = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInAppMessages));
			return cb_getInAppMessages;
		}

		static IntPtr n_GetInAppMessages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InAppMessages);
		}

		IntPtr id_getInAppMessages;
		public global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager InAppMessages {
			get {
				if (id_getInAppMessages == IntPtr.Zero)
					id_getInAppMessages = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getInAppMessages", "()Lcom/onesignal/inAppMessages/IInAppMessagesManager;");
				// Same ownership rule as Debug: the local reference from getInAppMessages passes
				// to GetObject, which returns the IInAppMessagesManager peer.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getInAppMessages), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isInitialized;
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInitialized));
			return cb_isInitialized;
		}

		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialized;
		}

		IntPtr id_isInitialized;
		/// <summary>
		/// Read-only with no arguments, so the call uses the CallBooleanMethod overload without an
		/// argument array.
		/// </summary>
		public bool IsInitialized {
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (base.Handle, id_isInitialized);
			}
		}

		static Delegate cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLocation));
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Location);
		}

		IntPtr id_getLocation;
		public global::Com.OneSignal.Android.Location.ILocationManager Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/onesignal/location/ILocationManager;");
				// The Location, Notifications, Session and User getters all follow the Debug
				// pattern. Each has one cached method ID and a TransferLocalRef conversion of the
				// returned object into its manager interface.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Location.ILocationManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getLocation), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNotifications;
		static Delegate GetGetNotificationsHandler ()
		{
			if (cb_getNotifications == null)
				cb_getNotifications = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNotifications));
			return cb_getNotifications;
		}

		static IntPtr n_GetNotifications (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Notifications);
		}

		IntPtr id_getNotifications;
		public global::Com.OneSignal.Android.Notifications.INotificationsManager Notifications {
			get {
				if (id_getNotifications == IntPtr.Zero)
					id_getNotifications = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getNotifications", "()Lcom/onesignal/notifications/INotificationsManager;");
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotificationsManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getNotifications), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkVersion;
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSdkVersion));
			return cb_getSdkVersion;
		}

		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Strings go back to Java as a fresh local java.lang.String reference created by
			// NewString, and the Java caller's frame owns that reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.SdkVersion);
		}

		IntPtr id_getSdkVersion;
		public string SdkVersion {
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				// GetString converts the returned java.lang.String and, because of
				// TransferLocalRef, takes ownership of the local reference, so it is not deleted
				// separately.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getSdkVersion), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSession;
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSession));
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Session);
		}

		IntPtr id_getSession;
		public global::Com.OneSignal.Android.Session.ISessionManager Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/onesignal/session/ISessionManager;");
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Session.ISessionManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getSession), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUser));
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.User);
		}

		IntPtr id_getUser;
		public global::Com.OneSignal.Android.User.IUserManager User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/onesignal/user/IUserManager;");
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.User.IUserManager> (global::Android.Runtime.JNIEnv.CallObjectMethod (base.Handle, id_getUser), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_initWithContext_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetInitWithContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_initWithContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initWithContext_Landroid_content_Context_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_InitWithContext_Landroid_content_Context_Ljava_lang_String_));
			return cb_initWithContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are converted with DoNotTransfer because their references belong to the
		/// calling Java frame. The context becomes a managed Context peer and the appId becomes a
		/// .NET string, and then the managed InitWithContext result is returned.
		/// </summary>
		static bool n_InitWithContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appId)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var appId = global::Android.Runtime.JNIEnv.GetString (native_appId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitWithContext (context, appId);
			return __ret;
		}

		IntPtr id_initWithContext_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Resolves initWithContext(Context, String)Z once, then passes the context handle and a
		/// new Java string for appId. The boolean comes straight from the Java method.
		/// </summary>
		public unsafe bool InitWithContext (global::Android.Content.Context context, string appId)
		{
			if (id_initWithContext_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initWithContext_Landroid_content_Context_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "initWithContext", "(Landroid/content/Context;Ljava/lang/String;)Z");
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// A null context is passed to Java as IntPtr.Zero, which arrives as a Java null,
			// instead of reading Handle from a null reference.
			__args [0] = new global::Android.Runtime.JValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new global::Android.Runtime.JValue (native_appId);
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (base.Handle, id_initWithContext_Landroid_content_Context_Ljava_lang_String_, __args);
			// The appId string reference is deleted only after CallBooleanMethod returns, because
			// Java reads it during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
			return __ret;
		}

		static Delegate cb_login_Ljava_lang_String_;
		static Delegate GetLogin_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Login_Ljava_lang_String_));
			return cb_login_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java externalId reference to a managed string without taking ownership,
		/// then calls the managed one-argument Login.
		/// </summary>
		static void n_Login_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_externalId)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var externalId = global::Android.Runtime.JNIEnv.GetString (native_externalId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Login (externalId);
		}

		IntPtr id_login_Ljava_lang_String_;
		/// <summary>
		/// Uses its own cached method ID for login(String)V, separate from the two-argument
		/// overload's ID, because JNI tells overloads apart by signature.
		/// </summary>
		public unsafe void Login (string externalId)
		{
			if (id_login_Ljava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;)V");
			IntPtr native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (native_externalId);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_login_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
		}

		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_lang_String_Ljava_lang_String_));
			return cb_login_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java string references without taking ownership, in parameter order, then
		/// calls the two-argument managed Login.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_externalId, IntPtr native_jwtBearerToken)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var externalId = global::Android.Runtime.JNIEnv.GetString (native_externalId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var jwtBearerToken = global::Android.Runtime.JNIEnv.GetString (native_jwtBearerToken, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Login (externalId, jwtBearerToken);
		}

		IntPtr id_login_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two local Java strings, in the same order as the login(String, String)V
		/// signature, and deletes both once the call has returned.
		/// </summary>
		public unsafe void Login (string externalId, string jwtBearerToken)
		{
			if (id_login_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
			IntPtr native_jwtBearerToken = global::Android.Runtime.JNIEnv.NewString (jwtBearerToken);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_externalId);
			__args [1] = new global::Android.Runtime.JValue (native_jwtBearerToken);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_login_Ljava_lang_String_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwtBearerToken);
		}

		static Delegate cb_logout;
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Logout));
			return cb_logout;
		}

		/// <summary>
		/// Forwards a Java call to logout()V to the managed implementation. There are no arguments
		/// to convert, only the receiver lookup.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOneSignal> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}

		IntPtr id_logout;
		/// <summary>
		/// Takes no arguments, so it needs no argument array or local references. Only the lazily
		/// resolved method ID is kept between calls.
		/// </summary>
		public void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "logout", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_logout);
		}
	}
}
