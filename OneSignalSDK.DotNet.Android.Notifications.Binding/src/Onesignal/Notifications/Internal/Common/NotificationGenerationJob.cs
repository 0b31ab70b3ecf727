/*
 * Presents the SDK's internal Java class NotificationGenerationJob as a managed type, so lifecycle
 * interfaces can accept it as a parameter. It only wraps Java references passed in through JNI and
 * adds no members.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Common
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because the Java
	/// class already exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/onesignal/notifications/internal/common/NotificationGenerationJob", DoNotGenerateAcw=true)]
	public class NotificationGenerationJob : global::Java.Lang.Object {
		/// <summary>
		/// Maps this managed type to the JNI class name. A wrong string makes class lookup fail
		/// when the type is first used through JNI.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/notifications/internal/common/NotificationGenerationJob", typeof (NotificationGenerationJob));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The base uses this handle, together with ThresholdType, to tell the bound type apart
			// from managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only when the runtime wraps an existing Java job. transfer tells the wrapper
		/// which JNI reference it owns.
		/// </summary>
		protected NotificationGenerationJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
