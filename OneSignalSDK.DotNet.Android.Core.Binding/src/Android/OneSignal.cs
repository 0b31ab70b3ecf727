/*
 * Exposes a Java class with a static singleton to .NET through JNI. Every property and method
 * forwards to a static Java method or field on the class registered as com/onesignal/OneSignal,
 * found by a name-plus-descriptor string through the shared _members table. Object results come
 * back as JNI local references that are wrapped into managed peers with ownership transferred.
 * Strings are copied into Java local references that are deleted in finally blocks after each
 * call. Arguments are packed into stack-allocated JniArgumentValue buffers, which is why most
 * members are unsafe. The managed class stores nothing but _members, so consent, initialization
 * and login state live only on the Java side.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.OneSignal.Android;
using Com.OneSignal.Android.Debug;
using Com.OneSignal.Android.InAppMessages;
using Com.OneSignal.Android.Location;
using Com.OneSignal.Android.Notifications;
using Com.OneSignal.Android.Session;
using Com.OneSignal.Android.User;


namespace Com.OneSignal.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']"
	[global::Android.Runtime.Register ("com/onesignal/OneSignal", DoNotGenerateAcw=true)]
	public sealed class OneSignal : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.OneSignal Instance {
			get {
				// Reads the static field INSTANCE, whose descriptor names its Java type. GetObject
				// with TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.OneSignal> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/OneSignal;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		 /// <summary>
		 /// The JNI class handle taken from _members, so it always matches the class named at the
		 /// bottom of the file.
		 /// </summary>
		 internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		 public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static table makes calls made through any instance resolve
			// against the same Java class as the static members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		 protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type they report can never disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		 protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, for example when Instance calls
		/// GetObject. transfer says whether the wrapper takes over the reference. It is internal,
		/// so user code cannot create instances.
		/// </summary>
		internal OneSignal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getConsentGiven' and count(parameter)=0]"
		public static unsafe bool ConsentGiven {
			[global::Android.Runtime.Register ("getConsentGiven", "()Z", "")]
			get {
				// The lookup key is "name.descriptor": "()Z" means no parameters and a boolean
				// result, so the argument pointer is null.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("getConsentGiven.()Z", null);
				return __result;
			}
			[global::Android.Runtime.Register ("setConsentGiven", "(Z)V", "")]
			set {
				// A one-slot buffer on the stack holds the value as a JNI boolean. It lives only
				// for this synchronous call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setConsentGiven.(Z)V", __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getConsentRequired' and count(parameter)=0]"
		public static unsafe bool ConsentRequired {
			[global::Android.Runtime.Register ("getConsentRequired", "()Z", "")]
			get {
				// Same getter pattern as ConsentGiven; only the Java method name differs.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("getConsentRequired.()Z", null);
				return __result;
			}
			[global::Android.Runtime.Register ("setConsentRequired", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Same setter pattern as ConsentGiven, with a one-slot stack buffer holding the
				// boolean.
				_members.StaticMethods.InvokeVoidMethod ("setConsentRequired.(Z)V", __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getDebug' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.Debug.IDebugManager Debug {
			[global::Android.Runtime.Register ("getDebug", "()Lcom/onesignal/debug/IDebugManager;", "")]
			get {
				// InvokeObjectMethod returns a local reference to the Java object. GetObject wraps
				// it as the managed interface type and takes ownership through TransferLocalRef,
				// so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager> (_members.StaticMethods.InvokeObjectMethod ("getDebug.()Lcom/onesignal/debug/IDebugManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getDisableGMSMissingPrompt' and count(parameter)=0]"
		public static unsafe bool DisableGMSMissingPrompt {
			[global::Android.Runtime.Register ("getDisableGMSMissingPrompt", "()Z", "")]
			get {
				// Boolean getter with no arguments, like ConsentGiven.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("getDisableGMSMissingPrompt.()Z", null);
				return __result;
			}
			[global::Android.Runtime.Register ("setDisableGMSMissingPrompt", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The "(Z)V" descriptor means one boolean parameter and no result.
				_members.StaticMethods.InvokeVoidMethod ("setDisableGMSMissingPrompt.(Z)V", __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getInAppMessages' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager InAppMessages {
			[global::Android.Runtime.Register ("getInAppMessages", "()Lcom/onesignal/inAppMessages/IInAppMessagesManager;", "")]
			get {
				// Same wrapping as Debug: the returned local reference passes to the interface
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (_members.StaticMethods.InvokeObjectMethod ("getInAppMessages.()Lcom/onesignal/inAppMessages/IInAppMessagesManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='isInitialized' and count(parameter)=0]"
		public static unsafe bool IsInitialized {
			[global::Android.Runtime.Register ("isInitialized", "()Z", "")]
			get {
				// Read-only: no setter is registered, so the flag only changes through the
				// InitWithContext overloads on the Java side.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", null);
				return __result;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getLocation' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.Location.ILocationManager Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/onesignal/location/ILocationManager;", "")]
			get {
				// Wraps the returned object reference like the other manager getters.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Location.ILocationManager> (_members.StaticMethods.InvokeObjectMethod ("getLocation.()Lcom/onesignal/location/ILocationManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getNotifications' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.Notifications.INotificationsManager Notifications {
			[global::Android.Runtime.Register ("getNotifications", "()Lcom/onesignal/notifications/INotificationsManager;", "")]
			get {
				// Same pattern. Each read makes a fresh JNI call, so callers that need the manager
				// repeatedly may keep the result.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotificationsManager> (_members.StaticMethods.InvokeObjectMethod ("getNotifications.()Lcom/onesignal/notifications/INotificationsManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getSdkVersion' and count(parameter)=0]"
		public static unsafe string? SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java string into a managed string and releases the
				// local reference. A null Java result becomes a null managed string, which is why
				// the type is string?.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSdkVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getSession' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.Session.ISessionManager Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/onesignal/session/ISessionManager;", "")]
			get {
				// Same object-returning pattern as the other manager getters.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Session.ISessionManager> (_members.StaticMethods.InvokeObjectMethod ("getSession.()Lcom/onesignal/session/ISessionManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='getUser' and count(parameter)=0]"
		public static unsafe global::Com.OneSignal.Android.User.IUserManager User {
			[global::Android.Runtime.Register ("getUser", "()Lcom/onesignal/user/IUserManager;", "")]
			get {
				// Same object-returning pattern as the other manager getters.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.User.IUserManager> (_members.StaticMethods.InvokeObjectMethod ("getUser.()Lcom/onesignal/user/IUserManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='initWithContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initWithContext", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool InitWithContext (global::Android.Content.Context? context)
		{
			// try/finally makes GC.KeepAlive run even when the Java call throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent as a zero JNI reference. Otherwise its raw handle is
				// used, and a raw handle does not keep the managed wrapper alive, which is why
				// KeepAlive follows.
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Unlike the two-argument overload, this one returns the boolean given back by
				// Java.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("initWithContext.(Landroid/content/Context;)Z", __args);
				return __result;
			} finally {
				// Keeps context reachable until the Java call has returned, so its handle cannot
				// be released while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='initWithContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initWithContext", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void InitWithContext (global::Android.Content.Context? context, string appId)
		{
			// The Java string is created before the try, so the finally block only ever deletes a
			// reference that exists.
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The context goes in slot 0 and the app id in slot 1, matching the order in the
				// descriptor below.
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_appId);
				 _members.StaticMethods.InvokeVoidMethod ("initWithContext.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Frees the local reference made by NewString. Without this, references pile up in
				// the JNI local reference table whenever the caller stays in a long-lived native
				// frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='login' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;)V", "")]
		public static unsafe void Login (string externalId)
		{
			// Copies externalId into a Java string that lives only for this call.
			IntPtr native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_externalId);
				 _members.StaticMethods.InvokeVoidMethod ("login.(Ljava/lang/String;)V", __args);
			} finally {
				// The local reference is released whether or not login throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Login (string externalId, string? jwtBearerToken)
		{
			IntPtr native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
			// The second string is built the same way as the first. The signature allows the token
			// to be null.
			IntPtr native_jwtBearerToken = global::Android.Runtime.JNIEnv.NewString (jwtBearerToken);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_externalId);
				// Slot order follows the descriptor: the external id first, then the token.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_jwtBearerToken);
				 _members.StaticMethods.InvokeVoidMethod ("login.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
				// Both local references are released in the finally block, after the call has
				// returned or thrown.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwtBearerToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/class[@name='OneSignal']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()V", "")]
		public static unsafe void Logout ()
		{
			 // No arguments, so a null argument pointer is passed, as in the boolean getters.
			 _members.StaticMethods.InvokeVoidMethod ("logout.()V", null);
		}

		/// <summary>
		/// The single lookup table behind every member, keyed by the JNI class name and this
		/// managed type. As a static readonly field, it is set during type initialization, before
		/// any static member can use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/OneSignal", typeof (OneSignal));
	}
}
