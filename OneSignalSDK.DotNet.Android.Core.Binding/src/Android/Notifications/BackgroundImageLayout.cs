/*
 * Gives managed code a typed wrapper over the Java class
 * com.onesignal.notifications.BackgroundImageLayout. The only constructor takes an existing JNI
 * handle, so a wrapper appears only when a Java instance crosses into .NET. All class lookups and
 * type checks go through one static member table.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.notifications']/class[@name='BackgroundImageLayout']"
	[global::Android.Runtime.Register ("com/onesignal/notifications/BackgroundImageLayout", DoNotGenerateAcw=true)]
	public class BackgroundImageLayout : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type from the exact JNI class name and this managed type; if the string
		/// differs from the Java class, Java member access through this table fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/notifications/BackgroundImageLayout", typeof (BackgroundImageLayout));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell this bound
			// type apart from managed subclasses when it invokes Java members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java reference; transfer says whether the wrapper
		/// takes over a local or global reference or leaves it with the caller.
		/// </summary>
		protected BackgroundImageLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
