/*
 * Binds the Java enum com.onesignal.inAppMessages.InAppMessageActionUrlType and its Kotlin
 * companion object. Each constant property reads the matching static field from Java on every
 * access and wraps the result, and ValueOf and Values call the enum's static methods through the
 * shared peer member table. Because the class is sealed and matches a single Java class, the
 * dispatch class comes straight from that table instead of a per-instance reference. The nested
 * Companion can create its own Java instance and resolves enum values through its fromString
 * method.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace Com.OneSignal.Android.InAppMessages
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']"
    [global::Android.Runtime.Register("com/onesignal/inAppMessages/InAppMessageActionUrlType", DoNotGenerateAcw = true)]
    public sealed class InAppMessageActionUrlType : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/field[@name='BROWSER']"
        [Register("BROWSER")]
        public static global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType Browser => Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType>(_members.StaticFields.GetObjectValue("BROWSER.Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/field[@name='IN_APP_WEBVIEW']"
        [Register("IN_APP_WEBVIEW")]
        public static global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType InAppWebview => Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType>(_members.StaticFields.GetObjectValue("IN_APP_WEBVIEW.Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;").Handle, JniHandleOwnership.TransferLocalRef)!;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/field[@name='REPLACE_CONTENT']"
        [Register("REPLACE_CONTENT")]
        public static global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType ReplaceContent => Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType>(_members.StaticFields.GetObjectValue("REPLACE_CONTENT.Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;").Handle, JniHandleOwnership.TransferLocalRef)!;
        /// <summary>
        /// The enum's class handle, taken from the shared peer member table on every read, so this
        /// type keeps no per-instance class reference to release.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java enum reference; transfer decides whether the wrapper takes over
        /// the caller's reference.
        /// </summary>
        internal InAppMessageActionUrlType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared peer member table for this enum; the constant properties above are computed on
        /// access rather than stored, so they can use it even though it is declared after them.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/inAppMessages/InAppMessageActionUrlType", typeof(InAppMessageActionUrlType));
        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;", "")]
        public static unsafe global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType ValueOf(string? value)
        {
            // NewString creates a local reference to a Java string, which the finally block always
            // deletes.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // The member ID combines the Java method name and its JNI signature, separated by
                // a dot, as StaticMethods expects.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;", __args);
                // The returned local reference is taken over by the enum wrapper through
                // TransferLocalRef.
                return Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs even when valueOf throws, for example for a name that matches no constant,
                // so the string reference never leaks.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;", "")]
        public static unsafe global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType[] Values()
        {
            const string __id = "values.()[Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;";
            // values takes no arguments, so no argument buffer is passed.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray converts the returned Java array into a managed array of enum wrappers,
            // taking over its local reference.
            return (Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType))!;
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/class[@name='Companion']"
        [Register("com/onesignal/inAppMessages/InAppMessageActionUrlType$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// The companion's class handle, read from its own peer member table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java companion reference without creating a new Java object.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {}

            /// <summary>
            /// Peer member table for the companion class, keyed by its JNI name with the $Companion
            /// suffix.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/inAppMessages/InAppMessageActionUrlType$Companion", typeof (Companion));
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/class[@name='Companion']/constructor[@name='InAppMessageActionUrlType.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // JNI signature of the Java constructor, which takes a single Kotlin
                // DefaultConstructorMarker argument.
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                // The base constructor is given IntPtr.Zero; if a handle is already present at
                // this point, the peer is already bound to a Java object and no new one is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null marker is passed as a null Java reference; otherwise its existing
                    // handle is sent.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // StartCreateInstance returns a local reference to the new Java object, which
                    // SetHandle takes over; FinishCreateInstance then completes creation with the
                    // same signature and arguments.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the marker wrapper alive until the Java constructor has finished using
                    // its raw handle, so the garbage collector cannot reclaim it mid-call.
                    GC.KeepAlive (_constructor_marker);
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.inAppMessages']/class[@name='InAppMessageActionUrlType']/class[@name='Companion']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("fromString", "(Ljava/lang/String;)Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;", "")]
            public unsafe global::Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType FromString (string? text)
            {
                // Member ID combining the method name fromString with its JNI signature.
                const string __id = "fromString.(Ljava/lang/String;)Lcom/onesignal/inAppMessages/InAppMessageActionUrlType;";
                // The text is copied into a local Java string reference that is freed in the
                // finally block.
                IntPtr native_text = JNIEnv.NewString (text);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_text);
                    // Called nonvirtually on this companion instance, so the Java fromString
                    // declared on the companion class runs directly.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.InAppMessages.InAppMessageActionUrlType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    // Deletes the string reference whether fromString returns or throws.
                    JNIEnv.DeleteLocalRef (native_text);
                }
            }
        }
    }
}
