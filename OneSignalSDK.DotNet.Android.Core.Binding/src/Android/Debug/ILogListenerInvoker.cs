/*
 * Wraps a Java object that implements com.onesignal.debug.ILogListener so managed code can call
 * its onLogEvent method through JNI, and lets Java invoke a managed listener. The constructor
 * validates the handle against the interface and keeps a global reference to the object's concrete
 * class, which Dispose releases. OnLogEvent resolves its method ID against that class on first use
 * and passes the event's Java handle. The static callback runs the other way, turning raw JNI
 * pointers into managed peers before calling the managed OnLogEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Debug
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='ILogListener']"
    [Register("com/onesignal/debug/ILogListener", DoNotGenerateAcw = true)]
    internal class ILogListenerInvoker : global::Java.Lang.Object, ILogListener
    {
        /// <summary>
        /// Peer member table shared by all instances, keyed by the interface's JNI name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/debug/ILogListener", typeof(ILogListenerInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Global reference to the concrete class, valid from construction until Dispose; the
        /// method ID lookup depends on it.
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

        public static new ILogListener? GetObject(IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<ILogListener>(handle, transfer);

        /// <summary>
        /// A handle whose object is not an ILogListener throws InvalidCastException here, before
        /// the base constructor binds it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.onesignal.debug.ILogListener'.");
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete keeps a second Dispose from deleting the same global reference
        /// again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ILogListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one and then freed, so only the
            // global reference outlives this frame.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate? cb_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_;
#pragma warning disable 0169
        static Delegate GetOnLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_Handler()
        {
            // The callback delegate is created once on first request and reused afterwards.
            if (cb_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_ == null)
                cb_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_);
            return cb_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_;
        }

        /// <summary>
        /// Both the listener and the event are borrowed JNI references, so both are wrapped with
        /// DoNotTransfer before the managed OnLogEvent runs.
        /// </summary>
        static void n_OnLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::Com.OneSignal.Android.Debug.ILogListener __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.ILogListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.Debug.OneSignalLogEvent e = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.OneSignalLogEvent>(native_e, JniHandleOwnership.DoNotTransfer)!;
            __this.OnLogEvent(e);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for onLogEvent, zero until the first call.
        /// </summary>
        IntPtr id_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_;
        public unsafe void OnLogEvent(global::Com.OneSignal.Android.Debug.OneSignalLogEvent e)
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='ILogListener']/method[@name='onLogEvent' and count(parameter)=1 and parameter[1][@type='com.onesignal.debug.OneSignalLogEvent']]"
            if (id_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_ == IntPtr.Zero)
                id_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_ = JNIEnv.GetMethodID(class_ref, "onLogEvent", "(Lcom/onesignal/debug/OneSignalLogEvent;)V");
            JValue* __args = stackalloc JValue[1];
            // A null event is passed as a null Java reference; otherwise the event's existing
            // handle is sent.
            __args[0] = new JValue(e == null ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onLogEvent_Lcom_onesignal_debug_OneSignalLogEvent_, __args);
        }
    }
}
