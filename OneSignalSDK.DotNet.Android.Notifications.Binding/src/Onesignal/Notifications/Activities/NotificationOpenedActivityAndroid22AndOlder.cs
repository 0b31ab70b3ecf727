/*
 * Binds the existing Java class
 * com/onesignal/notifications/activities/NotificationOpenedActivityAndroid22AndOlder to a sealed
 * managed type derived from NotificationOpenedActivityBase. It has no members of its own beyond
 * wrapping and construction, and its static _members table serves the class handle and the
 * runtime's dispatch properties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Activities
{
    [Register("com/onesignal/notifications/activities/NotificationOpenedActivityAndroid22AndOlder", DoNotGenerateAcw = true)]
    public sealed class NotificationOpenedActivityAndroid22AndOlder : NotificationOpenedActivityBase
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/notifications/activities/NotificationOpenedActivityAndroid22AndOlder", typeof(NotificationOpenedActivityAndroid22AndOlder));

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
        /// Internal, so only this assembly and the runtime's activation path wrap existing Java
        /// references as this type.
        /// </summary>
        internal NotificationOpenedActivityAndroid22AndOlder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NotificationOpenedActivityAndroid22AndOlder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance makes the Java object, SetHandle takes ownership of the returned
            // local reference, and FinishCreateInstance completes construction; the order matters
            // because the wrapper must own its handle before construction ends.
            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
