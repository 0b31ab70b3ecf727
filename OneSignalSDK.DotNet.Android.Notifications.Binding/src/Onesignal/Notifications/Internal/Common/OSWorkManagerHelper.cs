/*
 * Gives managed code the singleton instance of a Java helper class, read from its INSTANCE static
 * field, and exposes no Java methods beyond those inherited from Java.Lang.Object. The static
 * peer-member table resolves the Java class for every member. The only constructor is internal and
 * wraps an existing reference, so managed code never creates a new Java instance of this class.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Common {
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/common/OSWorkManagerHelper", DoNotGenerateAcw=true)]
	public sealed class OSWorkManagerHelper : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/common/OSWorkManagerHelper", typeof (OSWorkManagerHelper));

		/// <summary>
		/// Reads the static field on every access; the wrapper takes over the returned local
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
		public static global::Com.Onesignal.Notifications.Internal.Common.OSWorkManagerHelper Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.OSWorkManagerHelper> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/notifications/internal/common/OSWorkManagerHelper;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class from the shared table, for use by code inside this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java reference, such as the one Instance reads.
		/// </summary>
		internal OSWorkManagerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
