/*
 * Exposes the Java class com/onesignal/notifications/BuildConfig to .NET as a managed peer object
 * and copies its three build values as C# constants. The JNI class lookup is held in one static
 * members object that the class-reference and threshold properties all read from.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Notifications {
	[global::Android.Runtime.Register ("com/onesignal/notifications/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Single per-type JNI lookup for the Java class; class_ref, JniPeerMembers, ThresholdClass
		/// and ThresholdType all resolve through it, so they share one class reference.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/notifications/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer tells the base whether
		/// this peer takes ownership of the passed reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime has already bound this peer to a Java
			// object, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The steps must stay in this order: allocate the Java object, then hand its local
			// reference to this peer, then run the no-argument Java constructor, which needs the
			// handle already set.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Because these are const, their values are compiled into calling assemblies and are not
		/// read from the Java class at run time.
		/// </summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string)"release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool)false;

		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string)"com.onesignal.notifications";
	}
}
