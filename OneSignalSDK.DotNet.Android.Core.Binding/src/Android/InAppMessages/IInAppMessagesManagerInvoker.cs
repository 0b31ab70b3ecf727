/*
 * Wraps a Java object implementing the in-app message manager interface so managed code can pause
 * messages, register or remove click and lifecycle listeners, and add, remove or clear triggers.
 * Construction validates the handle against the interface class and pins the object's runtime
 * class in a global reference. Each outgoing call resolves its method ID against that class on
 * first use and caches it per instance. It then packs its arguments into a stack-allocated JValue
 * array and calls through JNI. Strings and collections become local references that are deleted
 * right after the call, and each n_ method carries a Java-side call back to the managed peer.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.InAppMessages
{
    /// <java-name>
    /// com/onesignal/inAppMessages/IInAppMessagesManager
    /// </java-name>
    [global::Android.Runtime.Register("com/onesignal/inAppMessages/IInAppMessagesManager", DoNotGenerateAcw = true)]
    internal class IInAppMessagesManagerInvoker : global::Java.Lang.Object, global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager
    {
        /// <summary>
        /// Peer-member table for the interface's JNI name; Validate takes the interface class from
        /// it and ThresholdType reports its managed type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/inAppMessages/IInAppMessagesManager", typeof (IInAppMessagesManagerInvoker));

        /// <summary>
        /// Refers to the interface class rather than the concrete class of the wrapped object, and
        /// only the instance check in Validate reads it.
        /// </summary>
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

        /// <summary>
        /// Reports the per-instance runtime class from class_ref, which is zero until the
        /// constructor body runs and again after Dispose.
        /// </summary>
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

        /// <summary>
        /// Global reference to the wrapped object's runtime class, owned by this instance; every
        /// method-ID lookup below is made against it.
        /// </summary>
        new IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a handle under the given ownership rule, hiding the base
        /// GetObject and forwarding to it typed as the manager interface.
        /// </summary>
        public static new global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (handle, transfer);
        }

        /// <summary>
        /// Evaluated as the base-constructor argument, so a handle to an object that does not
        /// implement the interface throws InvalidCastException, naming its actual Java class,
        /// before the base class takes the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.inAppMessages.IInAppMessagesManager"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deleting the global reference once and zeroing the field keeps a second Dispose from
            // deleting it again; base.Dispose then releases the object handle.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IInAppMessagesManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference from GetObjectClass is local to the current JNI frame, so it is
            // made global for use in later calls and the local reference is deleted straight away.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getPaused;
#pragma warning disable 0169
        /// <summary>
        /// Creates the JNI-callable delegate for n_GetPaused on the first request and returns the
        /// cached one afterwards; each Get…Handler method below does the same for its own n_
        /// method.
        /// </summary>
        static Delegate GetGetPausedHandler ()
        {
            if (cb_getPaused == null)
                cb_getPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPaused);
            return cb_getPaused;
        }

        /// <summary>
        /// Maps the borrowed Java handle to its managed peer without taking ownership and returns
        /// that peer's Paused value to the Java caller.
        /// </summary>
        static bool n_GetPaused (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Paused;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getPaused method ID, zero until Paused is first read on this instance.
        /// </summary>
        IntPtr id_getPaused;
        static Delegate? cb_setPaused_Z;
#pragma warning disable 0169
        static Delegate GetSetPaused_ZHandler ()
        {
            if (cb_setPaused_Z == null)
                cb_setPaused_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPaused_Z);
            return cb_setPaused_Z;
        }

        /// <summary>
        /// Java-side setter path: the borrowed handle is mapped to its managed peer, whose Paused
        /// property receives the value.
        /// </summary>
        static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Paused = value;
        }
#pragma warning restore 0169

        IntPtr id_setPaused_Z;
        /// <summary>
        /// Getter and setter each resolve their own method ID, so reading Paused does not prepare
        /// the setter, and the reverse also holds.
        /// </summary>
        public unsafe bool Paused {
            get {
                // The "()Z" signature means no arguments and a boolean result, matching
                // CallBooleanMethod below.
                if (id_getPaused == IntPtr.Zero)
                    id_getPaused = JNIEnv.GetMethodID (class_ref, "getPaused", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_getPaused);
            }
            set {
                if (id_setPaused_Z == IntPtr.Zero)
                    id_setPaused_Z = JNIEnv.GetMethodID (class_ref, "setPaused", "(Z)V");
                // One JValue slot matches the single boolean parameter in "(Z)V"; CallVoidMethod
                // reads its arguments from this array.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setPaused_Z, __args);
            }
        }

        static Delegate? cb_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
#pragma warning disable 0169
        static Delegate GetAddClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_Handler ()
        {
            if (cb_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ == null)
                cb_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_);
            return cb_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
        }

        /// <summary>
        /// Both the manager and the listener handles are borrowed from Java, so neither resulting
        /// wrapper takes ownership of them.
        /// </summary>
        static void n_AddClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddClickListener (listener);
        }
#pragma warning restore 0169

        IntPtr id_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
        public unsafe void AddClickListener (global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener)
        {
            if (id_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ == IntPtr.Zero)
                id_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ = JNIEnv.GetMethodID (class_ref, "addClickListener", "(Lcom/onesignal/inAppMessages/IInAppMessageClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is sent as a zero handle, which Java receives as null; a non-null
            // listener must derive from Java.Lang.Object, otherwise this cast throws
            // InvalidCastException.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_addClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_, __args);
        }

        static Delegate? cb_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
#pragma warning disable 0169
        static Delegate GetAddLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_Handler ()
        {
            if (cb_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ == null)
                cb_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_);
            return cb_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
        }

        /// <summary>
        /// Same routing as the click-listener path, with the lifecycle listener wrapped from its
        /// borrowed handle before AddLifecycleListener runs on the peer.
        /// </summary>
        static void n_AddLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddLifecycleListener (listener);
        }
#pragma warning restore 0169

        IntPtr id_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
        public unsafe void AddLifecycleListener (global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener)
        {
            if (id_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ == IntPtr.Zero)
                id_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "addLifecycleListener", "(Lcom/onesignal/inAppMessages/IInAppMessageLifecycleListener;)V");
            JValue* __args = stackalloc JValue [1];
            // As with click listeners, null crosses as a zero handle and any other listener must
            // derive from Java.Lang.Object for the cast to succeed.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_addLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_, __args);
        }

        static Delegate? cb_addTrigger_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddTrigger_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_addTrigger_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addTrigger_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddTrigger_Ljava_lang_String_Ljava_lang_String_);
            return cb_addTrigger_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both borrowed Java strings to managed strings before calling the peer's
        /// AddTrigger.
        /// </summary>
        static void n_AddTrigger_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.AddTrigger (key, value);
        }
#pragma warning restore 0169

        IntPtr id_addTrigger_Ljava_lang_String_Ljava_lang_String_;
        public unsafe void AddTrigger (string key, string value)
        {
            if (id_addTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_addTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTrigger", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Each string becomes a new Java string held by a local reference, placed in the order
            // of the "(Ljava/lang/String;Ljava/lang/String;)V" signature: key in slot 0, value in
            // slot 1.
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_value = JNIEnv.NewString (value);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_key);
            __args [1] = new JValue (native_value);
            JNIEnv.CallVoidMethod (Handle, id_addTrigger_Ljava_lang_String_Ljava_lang_String_, __args);
            // Both local references are deleted after the call, so repeated AddTrigger calls do
            // not pile up local references in the current JNI frame.
            JNIEnv.DeleteLocalRef (native_key);
            JNIEnv.DeleteLocalRef (native_value);
        }

        static Delegate? cb_addTriggers_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetAddTriggers_Ljava_util_Map_Handler ()
        {
            if (cb_addTriggers_Ljava_util_Map_ == null)
                cb_addTriggers_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTriggers_Ljava_util_Map_);
            return cb_addTriggers_Ljava_util_Map_;
        }

        /// <summary>
        /// Exposes the borrowed java.util.Map as an IDictionary of strings without owning it, then
        /// passes it to the peer's AddTriggers.
        /// </summary>
        static void n_AddTriggers_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_triggers)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, string>? triggers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_triggers, JniHandleOwnership.DoNotTransfer)!;
            __this.AddTriggers (triggers);
        }
#pragma warning restore 0169

        IntPtr id_addTriggers_Ljava_util_Map_;
        public unsafe void AddTriggers (global::System.Collections.Generic.IDictionary<string, string> triggers)
        {
            if (id_addTriggers_Ljava_util_Map_ == IntPtr.Zero)
                id_addTriggers_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addTriggers", "(Ljava/util/Map;)V");
            // The dictionary is converted to a local java.util.Map reference, passed as the one
            // argument and deleted once the call returns.
            IntPtr native_triggers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (triggers);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_triggers);
            JNIEnv.CallVoidMethod (Handle, id_addTriggers_Ljava_util_Map_, __args);
            JNIEnv.DeleteLocalRef (native_triggers);
        }

        static Delegate? cb_clearTriggers;
#pragma warning disable 0169
        static Delegate GetClearTriggersHandler ()
        {
            if (cb_clearTriggers == null)
                cb_clearTriggers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearTriggers);
            return cb_clearTriggers;
        }

        /// <summary>
        /// Forwards a Java-side clearTriggers call to the managed peer; there are no arguments to
        /// convert.
        /// </summary>
        static void n_ClearTriggers (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearTriggers ();
        }
#pragma warning restore 0169

        IntPtr id_clearTriggers;
        public void ClearTriggers ()
        {
            // No argument array is built because the "()V" signature takes nothing and returns
            // nothing.
            if (id_clearTriggers == IntPtr.Zero)
                id_clearTriggers = JNIEnv.GetMethodID (class_ref, "clearTriggers", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clearTriggers);
        }

        static Delegate? cb_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
#pragma warning disable 0169
        static Delegate GetRemoveClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_Handler ()
        {
            if (cb_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ == null)
                cb_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_);
            return cb_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
        }

        /// <summary>
        /// Mirrors the add path: both handles are borrowed and the listener is wrapped before
        /// RemoveClickListener runs on the peer.
        /// </summary>
        static void n_RemoveClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveClickListener (listener);
        }
#pragma warning restore 0169

        IntPtr id_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_;
        public unsafe void RemoveClickListener (global::Com.OneSignal.Android.InAppMessages.IInAppMessageClickListener? listener)
        {
            if (id_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ == IntPtr.Zero)
                id_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_ = JNIEnv.GetMethodID (class_ref, "removeClickListener", "(Lcom/onesignal/inAppMessages/IInAppMessageClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            // The listener is sent the same way as when adding: null as a zero handle, otherwise
            // the handle of its Java.Lang.Object.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_removeClickListener_Lcom_onesignal_inAppMessages_IInAppMessageClickListener_, __args);
        }

        static Delegate? cb_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
#pragma warning disable 0169
        static Delegate GetRemoveLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_Handler ()
        {
            if (cb_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ == null)
                cb_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_);
            return cb_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
        }

        /// <summary>
        /// Java-side lifecycle-listener removal, routed to RemoveLifecycleListener on the managed
        /// peer with both handles borrowed.
        /// </summary>
        static void n_RemoveLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveLifecycleListener (listener);
        }
#pragma warning restore 0169

        IntPtr id_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_;
        public unsafe void RemoveLifecycleListener (global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? listener)
        {
            if (id_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ == IntPtr.Zero)
                id_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "removeLifecycleListener", "(Lcom/onesignal/inAppMessages/IInAppMessageLifecycleListener;)V");
            JValue* __args = stackalloc JValue [1];
            // Same null handling and Java.Lang.Object cast as the other listener methods.
            __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_removeLifecycleListener_Lcom_onesignal_inAppMessages_IInAppMessageLifecycleListener_, __args);
        }

        static Delegate? cb_removeTrigger_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRemoveTrigger_Ljava_lang_String_Handler ()
        {
            if (cb_removeTrigger_Ljava_lang_String_ == null)
                cb_removeTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTrigger_Ljava_lang_String_);
            return cb_removeTrigger_Ljava_lang_String_;
        }

        /// <summary>
        /// The borrowed Java key string is converted to a managed string before the peer's
        /// RemoveTrigger runs.
        /// </summary>
        static void n_RemoveTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveTrigger (key);
        }
#pragma warning restore 0169

        IntPtr id_removeTrigger_Ljava_lang_String_;
        public unsafe void RemoveTrigger (string key)
        {
            if (id_removeTrigger_Ljava_lang_String_ == IntPtr.Zero)
                id_removeTrigger_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeTrigger", "(Ljava/lang/String;)V");
            // The key lives in a local reference only for the duration of the call and is deleted
            // immediately afterwards.
            IntPtr native_key = JNIEnv.NewString (key);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_key);
            JNIEnv.CallVoidMethod (Handle, id_removeTrigger_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_key);
        }

        static Delegate? cb_removeTriggers_Ljava_util_Collection_;
#pragma warning disable 0169
        static Delegate GetRemoveTriggers_Ljava_util_Collection_Handler ()
        {
            if (cb_removeTriggers_Ljava_util_Collection_ == null)
                cb_removeTriggers_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTriggers_Ljava_util_Collection_);
            return cb_removeTriggers_Ljava_util_Collection_;
        }

        /// <summary>
        /// Presents the borrowed java.util.Collection as an ICollection of strings and hands it to
        /// the peer's RemoveTriggers.
        /// </summary>
        static void n_RemoveTriggers_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keys)
        {
            global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessagesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.ICollection<string>? keys = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveTriggers (keys);
        }
#pragma warning restore 0169

        IntPtr id_removeTriggers_Ljava_util_Collection_;
        public unsafe void RemoveTriggers (global::System.Collections.Generic.ICollection<string> keys)
        {
            if (id_removeTriggers_Ljava_util_Collection_ == IntPtr.Zero)
                id_removeTriggers_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "removeTriggers", "(Ljava/util/Collection;)V");
            // The managed key collection becomes a local java.util.Collection reference, passed as
            // the single argument and released after the call returns.
            IntPtr native_keys = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (keys);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_keys);
            JNIEnv.CallVoidMethod (Handle, id_removeTriggers_Ljava_util_Collection_, __args);
            JNIEnv.DeleteLocalRef (native_keys);
        }

    }
}
