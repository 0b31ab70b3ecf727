/*
 * Wraps a Java object that implements com.onesignal.debug.IDebugManager so managed code can reach
 * its alert level, log level and listener methods through JNI, and lets Java call back into
 * managed implementations. The constructor checks the handle against the Java interface, then
 * holds a global reference to the object's concrete class. Each outgoing call resolves its method
 * ID against that class on first use, caches it in a per-instance field, and passes arguments as
 * their Java handles. The static n_ callbacks run the other way: they turn raw JNI pointers into
 * managed peers and forward to the interface member. Dispose releases the class reference before
 * the base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Debug
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']"
    [Register("com/onesignal/debug/IDebugManager", DoNotGenerateAcw = true)]
    internal class IDebugManagerInvoker : global::Java.Lang.Object, IDebugManager
    {
        /// <summary>
        /// Peer member table tied to the interface's JNI name; it backs JniPeerMembers,
        /// ThresholdType and java_class_ref, and every instance shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/debug/IDebugManager", typeof(IDebugManagerInvoker));

        /// <summary>
        /// Handle of the interface class itself, used only by Validate for the instance check;
        /// class_ref below is the concrete class instead.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// deleted in Dispose; all method ID lookups go through it, so it must stay valid while any
        /// member is called.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the concrete class as the dispatch class, the same class that method IDs are
        /// resolved against.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Maps a Java handle to its managed IDebugManager peer; transfer says whether the caller's
        /// reference is taken over (TransferLocalRef) or stays with the caller (DoNotTransfer).
        /// </summary>
        public static new IDebugManager? GetObject(IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IDebugManager>(handle, transfer);

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose object does not
        /// implement the Java interface throws InvalidCastException, naming its actual Java class,
        /// before any peer state is set up.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.onesignal.debug.IDebugManager'.");
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and zeroes the field, so a repeated Dispose does not
        /// delete it twice; base disposal then handles the object's own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDebugManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global reference and the local one is deleted straight away
            // to keep the local reference table from filling.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached callback delegate for getAlertLevel; null until the handler is first requested.
        /// </summary>
        static Delegate? cb_getAlertLevel;
#pragma warning disable 0169
        static Delegate GetGetAlertLevelHandler()
        {
            // Creates the wrapping delegate on the first request and returns the same delegate on
            // later requests.
            if (cb_getAlertLevel == null)
                cb_getAlertLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAlertLevel);
            return cb_getAlertLevel;
        }

        /// <summary>
        /// Java-to-managed path: finds the managed peer for the calling Java object without taking
        /// over its reference, since the JNI caller still owns it, and returns the level as a new
        /// local reference for Java to consume.
        /// </summary>
        static IntPtr n_GetAlertLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AlertLevel);
        }
#pragma warning restore 0169

        static Delegate? cb_setAlertLevel_Lcom_onesignal_debug_LogLevel_;
#pragma warning disable 0169
        static Delegate GetSetAlertLevel_Lcom_onesignal_debug_LogLevel_Handler()
        {
            if (cb_setAlertLevel_Lcom_onesignal_debug_LogLevel_ == null)
                cb_setAlertLevel_Lcom_onesignal_debug_LogLevel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAlertLevel_Lcom_onesignal_debug_LogLevel_);
            return cb_setAlertLevel_Lcom_onesignal_debug_LogLevel_;
        }

        /// <summary>
        /// Both the target object and the incoming LogLevel are borrowed from the JNI caller, so
        /// each is wrapped with DoNotTransfer before the managed setter runs.
        /// </summary>
        static void n_SetAlertLevel_Lcom_onesignal_debug_LogLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.Debug.LogLevel value = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.LogLevel>(native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.AlertLevel = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getAlertLevel and setAlertLevel; each stays zero until its first call
        /// resolves it against class_ref, and each instance keeps its own pair.
        /// </summary>
        IntPtr id_getAlertLevel;
        IntPtr id_setAlertLevel_Lcom_onesignal_debug_LogLevel_;
        public unsafe Com.OneSignal.Android.Debug.LogLevel AlertLevel
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='getAlertLevel' and count(parameter)=0]"
            get
            {
                // Looks the getter up by name and JNI signature only when the cached ID is still
                // zero.
                if (id_getAlertLevel == IntPtr.Zero)
                    id_getAlertLevel = JNIEnv.GetMethodID(class_ref, "getAlertLevel", "()Lcom/onesignal/debug/LogLevel;");
                // CallObjectMethod returns a local reference; TransferLocalRef hands it to the
                // returned LogLevel wrapper, which then owns its release.
                return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Debug.LogLevel>(JNIEnv.CallObjectMethod(Handle, id_getAlertLevel), JniHandleOwnership.TransferLocalRef)!;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='setAlertLevel' and count(parameter)=1 and parameter[1][@type='com.onesignal.debug.LogLevel']]"
            set
            {
                if (id_setAlertLevel_Lcom_onesignal_debug_LogLevel_ == IntPtr.Zero)
                    id_setAlertLevel_Lcom_onesignal_debug_LogLevel_ = JNIEnv.GetMethodID(class_ref, "setAlertLevel", "(Lcom/onesignal/debug/LogLevel;)V");
                // One argument slot allocated on the stack; a null value is sent as a null Java
                // reference.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setAlertLevel_Lcom_onesignal_debug_LogLevel_, __args);
            }
        }

        /// <summary>
        /// The LogLevel members below follow the same pattern as AlertLevel, with their own cached
        /// callback delegates and their own method IDs for getLogLevel and setLogLevel.
        /// </summary>
        static Delegate? cb_getLogLevel;
#pragma warning disable 0169
        static Delegate GetGetLogLevelHandler()
        {
            if (cb_getLogLevel == null)
                cb_getLogLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLogLevel);
            return cb_getLogLevel;
        }

        /// <summary>
        /// Returns the managed peer's LogLevel to Java as a new local reference; the calling object
        /// is borrowed, not taken over.
        /// </summary>
        static IntPtr n_GetLogLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.LogLevel);
        }
#pragma warning restore 0169

        static Delegate? cb_setLogLevel_Lcom_onesignal_debug_LogLevel_;
#pragma warning disable 0169
        static Delegate GetSetLogLevel_Lcom_onesignal_debug_LogLevel_Handler()
        {
            if (cb_setLogLevel_Lcom_onesignal_debug_LogLevel_ == null)
                cb_setLogLevel_Lcom_onesignal_debug_LogLevel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLogLevel_Lcom_onesignal_debug_LogLevel_);
            return cb_setLogLevel_Lcom_onesignal_debug_LogLevel_;
        }

        /// <summary>
        /// Wraps the borrowed target and LogLevel handles with DoNotTransfer and assigns through
        /// the managed setter.
        /// </summary>
        static void n_SetLogLevel_Lcom_onesignal_debug_LogLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.Debug.LogLevel value = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.LogLevel>(native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.LogLevel = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID caches for getLogLevel and setLogLevel, zero until first used.
        /// </summary>
        IntPtr id_getLogLevel;
        IntPtr id_setLogLevel_Lcom_onesignal_debug_LogLevel_;
        public unsafe Com.OneSignal.Android.Debug.LogLevel LogLevel
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='getLogLevel' and count(parameter)=0]"
            get
            {
                if (id_getLogLevel == IntPtr.Zero)
                    id_getLogLevel = JNIEnv.GetMethodID(class_ref, "getLogLevel", "()Lcom/onesignal/debug/LogLevel;");
                // The returned local reference is taken over by the LogLevel wrapper through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Debug.LogLevel>(JNIEnv.CallObjectMethod(Handle, id_getLogLevel), JniHandleOwnership.TransferLocalRef)!;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.onesignal.debug.LogLevel']]"
            set
            {
                if (id_setLogLevel_Lcom_onesignal_debug_LogLevel_ == IntPtr.Zero)
                    id_setLogLevel_Lcom_onesignal_debug_LogLevel_ = JNIEnv.GetMethodID(class_ref, "setLogLevel", "(Lcom/onesignal/debug/LogLevel;)V");
                JValue* __args = stackalloc JValue[1];
                // A null value goes to Java as a null reference; otherwise the wrapper's existing
                // handle is passed.
                __args[0] = new JValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setLogLevel_Lcom_onesignal_debug_LogLevel_, __args);
            }
        }

        static Delegate? cb_addLogListener_Lcom_onesignal_debug_ILogListener_;
#pragma warning disable 0169
        static Delegate GetAddLogListener_Lcom_onesignal_debug_ILogListener_Handler()
        {
            if (cb_addLogListener_Lcom_onesignal_debug_ILogListener_ == null)
                cb_addLogListener_Lcom_onesignal_debug_ILogListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddLogListener_Lcom_onesignal_debug_ILogListener_);
            return cb_addLogListener_Lcom_onesignal_debug_ILogListener_;
        }

        /// <summary>
        /// Forwards a Java addLogListener call to the managed implementation; the listener handle
        /// is borrowed, so its peer is looked up with DoNotTransfer.
        /// </summary>
        static void n_AddLogListener_Lcom_onesignal_debug_ILogListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.Debug.ILogListener listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.ILogListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLogListener(listener);
        }
#pragma warning restore 0169

        static Delegate? cb_removeLogListener_Lcom_onesignal_debug_ILogListener_;
#pragma warning disable 0169
        static Delegate GetRemoveLogListener_Lcom_onesignal_debug_ILogListener_Handler()
        {
            if (cb_removeLogListener_Lcom_onesignal_debug_ILogListener_ == null)
                cb_removeLogListener_Lcom_onesignal_debug_ILogListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveLogListener_Lcom_onesignal_debug_ILogListener_);
            return cb_removeLogListener_Lcom_onesignal_debug_ILogListener_;
        }

        /// <summary>
        /// Same as the add callback, but forwards to RemoveLogListener.
        /// </summary>
        static void n_RemoveLogListener_Lcom_onesignal_debug_ILogListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.Debug.IDebugManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.IDebugManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.Debug.ILogListener listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Debug.ILogListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLogListener(listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addLogListener, resolved against class_ref on the first call.
        /// </summary>
        IntPtr id_addLogListener_Lcom_onesignal_debug_ILogListener_;
        public unsafe void AddLogListener(global::Com.OneSignal.Android.Debug.ILogListener listener)
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='addLogListener' and count(parameter)=1 and parameter[1][@type='com.onesignal.debug.ILogListener']]"
            if (id_addLogListener_Lcom_onesignal_debug_ILogListener_ == IntPtr.Zero)
                id_addLogListener_Lcom_onesignal_debug_ILogListener_ = JNIEnv.GetMethodID(class_ref, "addLogListener", "(Lcom/onesignal/debug/ILogListener;)V");
            JValue* __args = stackalloc JValue[1];
            // The listener's existing Java handle is passed; a non-null listener that is not a
            // Java.Lang.Object fails this cast with InvalidCastException, and null becomes a null
            // Java reference.
            __args[0] = new JValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addLogListener_Lcom_onesignal_debug_ILogListener_, __args);
        }

        /// <summary>
        /// Method ID for removeLogListener, resolved on the first call.
        /// </summary>
        IntPtr id_removeLogListener_Lcom_onesignal_debug_ILogListener_;
        public unsafe void RemoveLogListener(global::Com.OneSignal.Android.Debug.ILogListener listener)
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.debug']/interface[@name='IDebugManager']/method[@name='removeLogListener' and count(parameter)=1 and parameter[1][@type='com.onesignal.debug.ILogListener']]"
            if (id_removeLogListener_Lcom_onesignal_debug_ILogListener_ == IntPtr.Zero)
                id_removeLogListener_Lcom_onesignal_debug_ILogListener_ = JNIEnv.GetMethodID(class_ref, "removeLogListener", "(Lcom/onesignal/debug/ILogListener;)V");
            JValue* __args = stackalloc JValue[1];
            // Marshals the listener exactly as AddLogListener does: null becomes a null Java
            // reference, and a listener that is not a Java.Lang.Object fails the cast.
            __args[0] = new JValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
            JNIEnv.CallVoidMethod(Handle, id_removeLogListener_Lcom_onesignal_debug_ILogListener_, __args);
        }
    }
}
