/*
 * Wraps a Java log event, which pairs a level with a text entry, for use from .NET;
 * ILogListenerImplementor receives instances of it. Every property and method forwards across JNI
 * on each call, converting Java strings with JNIEnv.GetString and levels with GetObject, so
 * nothing is cached. The constructor and Copy turn the .NET string into a Java local reference and
 * free it in a finally block once the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Debug
{
    /// <summary>
    /// Represents the <see cref="Com.OneSignal.Android.Debug.OneSignalLogEvent"/>
    /// </summary>
    [Register("com/onesignal/debug/OneSignalLogEvent", DoNotGenerateAcw = true)]
    public sealed class OneSignalLogEvent : Java.Lang.Object
    {
        /// <summary>
        /// Class handle and member lookups for the Java event type, shared by every constructor,
        /// getter and method below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/debug/OneSignalLogEvent", typeof(OneSignalLogEvent));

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

        internal OneSignalLogEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/onesignal/debug/LogLevel;Ljava/lang/String;)V", "")]
        public unsafe OneSignalLogEvent(LogLevel level, string entry) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already bound, so no second Java object
            // is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Created before the try, so the finally block only frees a reference that exists.
            IntPtr nativeEntry = JNIEnv.NewString(entry);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null level is sent as a null Java reference instead of failing in .NET.
                args[0] = new JniArgumentValue(level == null ? IntPtr.Zero : level.Handle);
                args[1] = new JniArgumentValue(nativeEntry);
                var reference = _members.InstanceMethods.StartCreateInstance("(Lcom/onesignal/debug/LogLevel;Ljava/lang/String;)V", GetType(), args);
                // The handle is bound to this peer before FinishCreateInstance runs the Java
                // constructor.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/onesignal/debug/LogLevel;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEntry);
                // Keeps level reachable until the JNI call that used its raw handle has finished.
                GC.KeepAlive(level);
            }
        }

        public unsafe string Entry
        {
            [Register("getEntry", "()Ljava/lang/String;", "")]
            get
            {
                // Each read invokes the Java getter anew and converts the returned string, so
                // repeated reads cross JNI every time.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEntry.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe LogLevel Level
        {
            [Register("getLevel", "()Lcom/onesignal/debug/LogLevel;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLevel.()Lcom/onesignal/debug/LogLevel;", this, null);
                return Java.Lang.Object.GetObject<LogLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Forwards to the Java component1 method and wraps its LogLevel result, the same way Level
        /// does.
        /// </summary>
        [Register("component1", "()Lcom/onesignal/debug/LogLevel;", "")]
        public unsafe LogLevel Component1()
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/onesignal/debug/LogLevel;", this, null);
            return Java.Lang.Object.GetObject<LogLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java copy method on this event with the given level and entry, and wraps the
        /// event it returns.
        /// </summary>
        [Register("copy", "(Lcom/onesignal/debug/LogLevel;Ljava/lang/String;)Lcom/onesignal/debug/OneSignalLogEvent;", "")]
        public unsafe OneSignalLogEvent Copy(LogLevel level, string entry)
        {
            IntPtr nativeEntry = JNIEnv.NewString(entry);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(level == null ? IntPtr.Zero : level.Handle);
                args[1] = new JniArgumentValue(nativeEntry);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/onesignal/debug/LogLevel;Ljava/lang/String;)Lcom/onesignal/debug/OneSignalLogEvent;", this, args);
                return Java.Lang.Object.GetObject<OneSignalLogEvent>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Freed whether or not the Java call throws, so the string reference is never left
                // in the local reference table.
                JNIEnv.DeleteLocalRef(nativeEntry);
                GC.KeepAlive(level);
            }
        }
    }
}
