namespace Com.OneSignal.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']"
	[global::Android.Runtime.Register ("com/onesignal/IOneSignal", "", "Com.OneSignal.Android.IOneSignalInvoker")]
	public interface IOneSignal : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The third Register argument names a handler on IOneSignalInvoker in the binding assembly
		/// and is resolved by name at run time, so renaming the type, the method or the assembly
		/// breaks the mapping. The same applies to every member of this interface.
		/// </summary>
		bool ConsentGiven {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='getConsentGiven' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConsentGiven", "()Z", "GetGetConsentGivenHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='setConsentGiven' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setConsentGiven", "(Z)V", "GetSetConsentGiven_ZHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}

		bool ConsentRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='getConsentRequired' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConsentRequired", "()Z", "GetGetConsentRequiredHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='setConsentRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setConsentRequired", "(Z)V", "GetSetConsentRequired_ZHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}

		/// <java-name>
		/// getDebug
		/// </java-name>
		Com.OneSignal.Android.Debug.IDebugManager Debug {
			// The JNI return type in the signature must name the Java interface exactly, or the
			// method lookup fails.
			[global::Android.Runtime.Register ("getDebug", "()Lcom/onesignal/debug/IDebugManager;", "GetGetDebugHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		bool DisableGMSMissingPrompt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='getDisableGMSMissingPrompt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisableGMSMissingPrompt", "()Z", "GetGetDisableGMSMissingPromptHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='setDisableGMSMissingPrompt' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDisableGMSMissingPrompt", "(Z)V", "GetSetDisableGMSMissingPrompt_ZHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}

		/// <java-name>
		/// getInAppMessages
		/// </java-name>
		Com.OneSignal.Android.InAppMessages.IInAppMessagesManager InAppMessages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal']/method[@name='getInAppMessages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInAppMessages", "()Lcom/onesignal/inAppMessages/IInAppMessagesManager;", "GetGetInAppMessagesHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// isInitialized
		/// </java-name>
		bool IsInitialized {
			[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// getLocation
		/// </java-name>
		Com.OneSignal.Android.Location.ILocationManager Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/onesignal/location/ILocationManager;", "GetGetLocationHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// getNotifications
		/// </java-name>
		Com.OneSignal.Android.Notifications.INotificationsManager Notifications {
			[global::Android.Runtime.Register ("getNotifications", "()Lcom/onesignal/notifications/INotificationsManager;", "GetGetNotificationsHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// getSdkVersion
		/// </java-name>
		string SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// getSession
		/// </java-name>
		Com.OneSignal.Android.Session.ISessionManager Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/onesignal/session/ISessionManager;", "GetGetSessionHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// getUser
		/// </java-name>
		Com.OneSignal.Android.User.IUserManager User {
			[global::Android.Runtime.Register ("getUser", "()Lcom/onesignal/user/IUserManager;", "GetGetUserHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
		}

		/// <java-name>
		/// initWithContext
		/// </java-name>
		[global::Android.Runtime.Register ("initWithContext", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetInitWithContext_Landroid_content_Context_Ljava_lang_String_Handler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		bool InitWithContext (global::Android.Content.Context? context, string? appId);

		/// <java-name>
		/// login
		/// </java-name>
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;)V", "GetLogin_Ljava_lang_String_Handler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void Login (string? externalId);

		/// <java-name>
		/// login
		/// </java-name>
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Handler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void Login (string? externalId, string? jwtBearerToken);

		/// <java-name>
		/// logout
		/// </java-name>
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler:Com.OneSignal.Android.IOneSignalInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void Logout ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal$DefaultImpls']"
		[global::Android.Runtime.Register ("com/onesignal/IOneSignal$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gets the JniPeerMembers for this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Kotlin compiles interface default bodies into this static nested class, which takes
			/// the receiver as its first argument.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/IOneSignal$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// Gets the threshold type in use. A threshold class is used to mitigate the performance impact when
			/// a class in your assembly derives a large inheritance hierarchy with some of the Types being hosted
			/// in a foreign ACW (e.g. a JSR 308 Android application). Exceeding the threshold enables SafeCreateInstance
			/// for all types implemented in the assembly.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Gets the native handle of this threshold class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This wraps an existing Java reference, for the same purpose as the ContinueResult
			/// constructor of the same shape.
			/// </summary>
			internal DefaultImpls (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal']/interface[@name='IOneSignal$DefaultImpls']/method[@name='login' and count(parameter)=2 and parameter[1][@type='com.onesignal.IOneSignal'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("login", "(Lcom/onesignal/IOneSignal;Ljava/lang/String;)V", "")]
			public static unsafe void Login (global::Com.OneSignal.Android.IOneSignal? _this, string? externalId)
			{
				const string __id = "login.(Lcom/onesignal/IOneSignal;Ljava/lang/String;)V";
				// A new local reference (zero for a null string) is always deleted in the finally
				// block.
				global::System.IntPtr native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// A null _this is passed as a zero handle. A non-null handle is borrowed,
					// which is why it is kept alive rather than deleted.
					__args [0] = new global::Java.Interop.JniArgumentValue (_this == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_externalId);
					// This is a static call, so the receiver travels only as the first argument.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
					global::System.GC.KeepAlive (_this);
				}
			}

		}
	}
}
