/*
 * Wraps a Java object that implements the will-dismiss event interface so managed code can read
 * the message it carries. It also routes a Java-side getMessage call to a managed implementation.
 * The constructor checks the handle against the interface class, then pins the object's runtime
 * class in a global reference. Message and Dispose both rely on that reference. Message resolves
 * its method ID on first use, calls through JNI and wraps the returned reference, while
 * n_GetMessage runs the reverse path.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.InAppMessages
{
    /// <java-name>
    /// com/onesignal/inAppMessages/IInAppMessageWillDismissEvent
    /// </java-name>
    [global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessageWillDismissEvent", DoNotGenerateAcw = true)]
    internal class IInAppMessageWillDismissEventInvoker : global::Java.Lang.Object, global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent
    {
        /// <summary>
        /// Peer-member table keyed by the interface's JNI name; it supplies the interface class
        /// used by Validate and the managed type reported as ThresholdType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/inAppMessages/IInAppMessageWillDismissEvent", typeof (IInAppMessageWillDismissEventInvoker));

        static nint java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        new IntPtr class_ref;

        public static new global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object does not implement the
        /// interface throws InvalidCastException, naming its actual Java class, before the wrapper
        /// adopts it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.inAppMessages.IInAppMessageWillDismissEvent"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global class reference is deleted once and the field zeroed, so a repeated
            // Dispose skips the delete; base.Dispose then releases the object handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IInAppMessageWillDismissEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a reference valid only in the current JNI frame, so it is
            // promoted to a global reference for later calls and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getMessage;
#pragma warning disable 0169
        static Delegate GetGetMessageHandler ()
        {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Maps the borrowed Java handle to its managed peer without taking ownership, reads
        /// Message and returns a new local reference to it for the Java caller.
        /// </summary>
        static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Message);
        }
#pragma warning restore 0169

        IntPtr id_getMessage;
        public global::Com.OneSignal.Android.InAppMessages.IInAppMessage Message {
            get {
                if (id_getMessage == IntPtr.Zero)
                    id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;");
                // CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
                // resulting wrapper, which then owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessage> (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef)!;
            }
        }

    }
}
