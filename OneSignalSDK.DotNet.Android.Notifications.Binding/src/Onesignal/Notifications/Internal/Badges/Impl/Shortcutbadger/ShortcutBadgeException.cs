/*
 * Wraps a Java exception class so that managed code can create one, and so that a Java instance of
 * it appears as a managed Java.Lang.Exception subtype. A static peer-member table, keyed by the
 * Java class name, is shared by all members and resolves the Java class and its constructors. Each
 * public constructor builds the Java object through JNI and then binds it to the managed instance.
 * The protected constructor instead wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger {
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/badges/impl/shortcutbadger/ShortcutBadgeException", DoNotGenerateAcw=true)]
	public class ShortcutBadgeException : global::Java.Lang.Exception {
		/// <summary>
		/// One table per managed type, resolved from the JNI class name; the name must match the
		/// Java class exactly or every lookup through it fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/badges/impl/shortcutbadger/ShortcutBadgeException", typeof (ShortcutBadgeException));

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
		/// Wraps an existing Java reference, for example when the runtime surfaces an exception
		/// raised on the Java side; transfer says whether this instance takes over that reference.
		/// </summary>
		protected ShortcutBadgeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ShortcutBadgeException (string? message) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call sets no handle, so a non-zero handle here means a Java peer was
			// already attached during construction; going on would create a second Java object for
			// the same managed instance.
			if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, released in the finally block
			// whether construction succeeds or throws.
			var __r_message = global::Android.Runtime.JNIEnv.NewString ((string)message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (__r_message);
				// The Java object is allocated first; SetHandle then binds its local reference to
				// this instance before FinishCreateInstance runs the (String) constructor on it,
				// so the object already belongs to this wrapper when its constructor runs.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__r_message);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public unsafe ShortcutBadgeException (string? message, global::Java.Lang.Exception? e) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
				return;

			var __r_message = global::Android.Runtime.JNIEnv.NewString ((string)message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (__r_message);
				// A null cause goes to Java as a null reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", this.GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__r_message);
				// Only the raw handle of e reached Java, so its managed wrapper is kept reachable
				// until the call ends; otherwise it could be collected and its reference released
				// mid-call.
				global::System.GC.KeepAlive (e);
			}
		}
	}
}
