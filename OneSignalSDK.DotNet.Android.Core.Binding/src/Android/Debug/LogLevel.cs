/*
 * Exposes the Java LogLevel enum to .NET. Each named level, and the fromInt, valueOf and values
 * lookups, is fetched across JNI through the shared _members table. Each returned Java reference
 * is wrapped with GetObject, which takes over the local JNI reference. The nested Companion wraps
 * the Kotlin companion object, and its instance fromInt mirrors the static one. No level is
 * cached, so every read of a level property makes a fresh JNI static-field read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Debug 
{
    /// <summary>
    /// Represents the <see cref="Com.OneSignal.Android.Debug.LogLevel"/>
    /// </summary>
    [Register("com/onesignal/debug/LogLevel", DoNotGenerateAcw = true)]
    public sealed class LogLevel : Java.Lang.Enum
    {
        /// <summary>
        /// Binds JNI lookups to the Java class. The static fields and methods below find their
        /// member by a "name.signature" key against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/debug/LogLevel", typeof(LogLevel));

        /// <summary>
        /// Each getter reads the static field anew. The key holds both the field name and its JNI
        /// type signature, so both must match the Java field exactly.
        /// </summary>
        [Register("DEBUG")]
        public static LogLevel Debug => GetStaticLevel("DEBUG.Lcom/onesignal/debug/LogLevel;");

        [Register("ERROR")]
        public static LogLevel Error => GetStaticLevel("ERROR.Lcom/onesignal/debug/LogLevel;");

        [Register("FATAL")]
        public static LogLevel Fatal => GetStaticLevel("FATAL.Lcom/onesignal/debug/LogLevel;");

        [Register("INFO")]
        public static LogLevel Info => GetStaticLevel("INFO.Lcom/onesignal/debug/LogLevel;");

        [Register("NONE")]
        public static LogLevel None => GetStaticLevel("NONE.Lcom/onesignal/debug/LogLevel;");

        [Register("VERBOSE")]
        public static LogLevel Verbose => GetStaticLevel("VERBOSE.Lcom/onesignal/debug/LogLevel;");

        [Register("WARN")]
        public static LogLevel Warn => GetStaticLevel("WARN.Lcom/onesignal/debug/LogLevel;");

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal LogLevel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared by all seven level properties. It reads the static object field and hands its
        /// local reference to GetObject, which returns the managed peer for that Java object.
        /// </summary>
        private static LogLevel GetStaticLevel(string field)
        {
            var reference = _members.StaticFields.GetObjectValue(field);
            return Java.Lang.Object.GetObject<LogLevel>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromInt", "(I)Lcom/onesignal/debug/LogLevel;", "")]
        public static unsafe LogLevel FromInt(int value)
        {
            // The single int argument lives in a stackalloc buffer that only has to outlast this
            // one JNI call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            var result = _members.StaticMethods.InvokeObjectMethod("fromInt.(I)Lcom/onesignal/debug/LogLevel;", args);
            return Java.Lang.Object.GetObject<LogLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/onesignal/debug/LogLevel;", "")]
        public static unsafe LogLevel ValueOf(string value)
        {
            // The .NET string becomes a Java local reference that must be released after the call.
            // The finally block frees it even when valueOf throws.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/onesignal/debug/LogLevel;", args);
                return Java.Lang.Object.GetObject<LogLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        [Register("values", "()[Lcom/onesignal/debug/LogLevel;", "")]
        public static unsafe LogLevel[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/onesignal/debug/LogLevel;", null);
            // GetArray converts the returned Java array into a LogLevel[] of managed peers and
            // takes over the array's local reference.
            return (LogLevel[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(LogLevel));
        }

        /// <summary>
        /// Wraps the Kotlin companion object of LogLevel. DoNotGenerateAcw means no Java callable
        /// wrapper is emitted for it.
        /// </summary>
        [Register("com/onesignal/debug/LogLevel$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/debug/LogLevel$Companion", typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The DefaultConstructorMarker parameter only completes the Kotlin constructor
            /// signature. A null marker is passed as a null Java reference.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java instance is already bound to this peer, so
                // creating another is skipped.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    // StartCreateInstance allocates the Java object and SetHandle binds it to this
                    // peer. Only then does FinishCreateInstance run the Java constructor, so the
                    // peer is already registered while it runs.
                    var reference = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, args);
                }
                finally
                {
                    // Keeps the marker reachable until the JNI call that used its raw handle has
                    // finished.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            [Register("fromInt", "(I)Lcom/onesignal/debug/LogLevel;", "")]
            public unsafe LogLevel FromInt(int value)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // Called nonvirtually on this companion instance, so the Java method declared on
                // this exact class runs.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromInt.(I)Lcom/onesignal/debug/LogLevel;", this, args);
                return Java.Lang.Object.GetObject<LogLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
