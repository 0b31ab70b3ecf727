/*
 * Wraps a Java object that implements com.onesignal.inAppMessages.IInAppMessageWillDisplayEvent so
 * managed code can read its message through JNI, and lets Java read the message of a managed
 * implementation. The constructor validates the handle and holds a global reference to the
 * object's concrete class until Dispose. The Message getter resolves getMessage against that class
 * once and wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.InAppMessages
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.inAppMessages']/interface[@name='IInAppMessageWillDisplayEvent']"
    [Register("com/onesignal/inAppMessages/IInAppMessageWillDisplayEvent", DoNotGenerateAcw = true)]
    internal class IInAppMessageWillDisplayEventInvoker : global::Java.Lang.Object, IInAppMessageWillDisplayEvent
    {
        /// <summary>
        /// Peer member table keyed by the interface's JNI name and shared by every instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/inAppMessages/IInAppMessageWillDisplayEvent", typeof(IInAppMessageWillDisplayEventInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Global reference to the wrapped object's concrete class, released in Dispose.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        public static new IInAppMessageWillDisplayEvent? GetObject(IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IInAppMessageWillDisplayEvent>(handle, transfer);

        /// <summary>
        /// Rejects handles whose object does not implement the Java interface, throwing
        /// InvalidCastException with the actual class name before the base constructor binds them.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.onesignal.inAppMessages.IInAppMessageWillDisplayEvent'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes the field so a repeated Dispose is
        /// harmless, then runs base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IInAppMessageWillDisplayEventInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference from GetObjectClass is turned into a global reference and
            // the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_getMessage;
#pragma warning disable 0169
        static Delegate GetGetMessageHandler()
        {
            // Creates the getMessage callback delegate on first request and reuses it afterwards.
            if (cb_getMessage is null)
                cb_getMessage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Java-to-managed path: borrows the calling object's reference with DoNotTransfer and
        /// returns the managed message as a new local reference.
        /// </summary>
        static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Message);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getMessage, zero until the first Message read resolves it.
        /// </summary>
        IntPtr id_getMessage;
        public unsafe Com.OneSignal.Android.InAppMessages.IInAppMessage Message
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.inAppMessages']/interface[@name='IInAppMessageWillDisplayEvent']/method[@name='getMessage' and count(parameter)=0]"
            get
            {
                if (id_getMessage == IntPtr.Zero)
                    id_getMessage = JNIEnv.GetMethodID(class_ref, "getMessage", "()Lcom/onesignal/inAppMessages/IInAppMessage;");
                // The local reference from CallObjectMethod is handed to the returned
                // IInAppMessage wrapper through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.IInAppMessage>(JNIEnv.CallObjectMethod(Handle, id_getMessage), JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
