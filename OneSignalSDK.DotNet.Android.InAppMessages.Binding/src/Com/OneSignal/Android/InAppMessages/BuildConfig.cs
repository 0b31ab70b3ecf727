#pragma warning disable 1591

namespace Com.OneSignal.Android.InAppMessages {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/onesignal/inAppMessages/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.onesignal.inAppMessages";
		/// <summary>
		/// Returns the JNI handle of the Java class, looked up through the shared _members table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base object this type's own member table, so its JNI calls resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Built once per type when the class is initialized, before any peer property can read it;
		/// it pairs the Java class path with BuildConfig.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/inAppMessages/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// Wraps a Java object that already exists; transfer says how ownership of javaReference
		/// passes to this instance.
		/// </summary>
		internal BuildConfig (
			nint javaReference, global::Android.Runtime.JniHandleOwnership transfer
		) : base (
			javaReference,
			transfer
		)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java side exists, so returning here keeps one
			// managed object from getting a second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Starts creating the object with the no-argument signature "()V" for the runtime
			// type, which may be a subclass.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this instance take over the local reference, so the caller
			// does not release it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction on the handle just attached, so it must run after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
