/*
 * Wraps the Java class com.onesignal.user.state.UserChangedState for managed code. The wrapper
 * exposes no members of its own, only the JNI plumbing its base class needs to recognise the type.
 * It can only be created around an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.User.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.user.state']/class[@name='UserChangedState']"
	[global::Android.Runtime.Register ("com/onesignal/user/state/UserChangedState", DoNotGenerateAcw=true)]
	public class UserChangedState : global::Java.Lang.Object {
		/// <summary>
		/// A single static table ties the JNI name com/onesignal/user/state/UserChangedState to
		/// this C# type. Class handles are resolved through it, so the string has to match the Java
		/// class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/user/state/UserChangedState", typeof (UserChangedState));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the JNI class handle that the base treats as the bound type's boundary when
			// deciding how to invoke Java members on this object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference; the ownership flag decides whether the
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected UserChangedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
