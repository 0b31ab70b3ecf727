/*
 * Binds the existing Java class com/onesignal/notifications/activities/NotificationOpenedActivity
 * to a sealed managed type, so .NET code can wrap or create instances of it without a callable
 * wrapper of its own (DoNotGenerateAcw). Each lookup, whether by class_ref, JniPeerMembers or the
 * threshold properties, goes through the one static _members table for that Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Activities
{
    [Register("com/onesignal/notifications/activities/NotificationOpenedActivity", DoNotGenerateAcw = true)]
    public sealed class NotificationOpenedActivity : NotificationOpenedActivityBase
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/notifications/activities/NotificationOpenedActivity", typeof(NotificationOpenedActivity));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the incoming reference or only borrows it.
        /// </summary>
        internal NotificationOpenedActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NotificationOpenedActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java created the object first and the runtime activated this wrapper, the
            // handle is already set, and a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument JNI signature "()V" selects the Java constructor to run.
            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
