/*
 * Wraps the Java ZukHomeBadger, an IBadger implementation, in both directions. Calls from .NET to
 * SupportLaunchers and ExecuteBadge are forwarded through _members to the Java methods, looked up
 * by name plus JNI signature and dispatched virtually. Calls from Java into a managed subclass
 * that overrides them arrive through the static n_ methods. Their delegates are built lazily by
 * the Get…Handler methods named in each Register attribute and cached in the cb_ fields. Unlike
 * the sealed activities, this class can be subclassed, so its wrapping constructor is protected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger.Impl
{
    [Register("com/onesignal/notifications/internal/badges/impl/shortcutbadger/impl/ZukHomeBadger", DoNotGenerateAcw = true)]
    public class ZukHomeBadger : Java.Lang.Object, IBadger
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/notifications/internal/badges/impl/shortcutbadger/impl/ZukHomeBadger", typeof(ZukHomeBadger));

        /// <summary>
        /// Cached native-callback delegates, created on the first request by the matching handler
        /// method and reused after that.
        /// </summary>
        static Delegate cb_getSupportLaunchers;
        static Delegate cb_executeBadge_Landroid_content_Context_Landroid_content_ComponentName_I;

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
        /// Protected so subclasses can forward their own wrapping constructors to it.
        /// </summary>
        protected ZukHomeBadger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ZukHomeBadger() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named as the connector in the getSupportLaunchers Register attribute; the runtime calls
        /// it when it registers a managed override of that Java method.
        /// </summary>
        static Delegate GetGetSupportLaunchersHandler()
        {
            if (cb_getSupportLaunchers == null)
                cb_getSupportLaunchers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSupportLaunchers));
            return cb_getSupportLaunchers;
        }

        /// <summary>
        /// Entry point for calls from Java. It finds the managed peer for native__this without
        /// taking ownership of the reference, reads SupportLaunchers (possibly an override), and
        /// returns a new local JNI list reference for Java to consume.
        /// </summary>
        static IntPtr n_GetSupportLaunchers(IntPtr jnienv, IntPtr native__this)
        {
            var badger = Java.Lang.Object.GetObject<ZukHomeBadger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle(badger.SupportLaunchers);
        }

        public virtual unsafe IList<string> SupportLaunchers
        {
            [Register("getSupportLaunchers", "()Ljava/util/List;", "GetGetSupportLaunchersHandler")]
            get
            {
                // The returned local reference goes to JavaList with TransferLocalRef, so the list
                // wrapper owns it and later releases it.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportLaunchers.()Ljava/util/List;", this, null);
                return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetExecuteBadge_Landroid_content_Context_Landroid_content_ComponentName_IHandler()
        {
            if (cb_executeBadge_Landroid_content_Context_Landroid_content_ComponentName_I == null)
                cb_executeBadge_Landroid_content_Context_Landroid_content_ComponentName_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_ExecuteBadge_Landroid_content_Context_Landroid_content_ComponentName_I));
            return cb_executeBadge_Landroid_content_Context_Landroid_content_ComponentName_I;
        }

        /// <summary>
        /// Java still owns each incoming reference, so each one is wrapped with DoNotTransfer. The
        /// badge count arrives as a plain int.
        /// </summary>
        static void n_ExecuteBadge_Landroid_content_Context_Landroid_content_ComponentName_I(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_componentName, int badgeCount)
        {
            var badger = Java.Lang.Object.GetObject<ZukHomeBadger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var componentName = Java.Lang.Object.GetObject<Android.Content.ComponentName>(native_componentName, JniHandleOwnership.DoNotTransfer);
            badger.ExecuteBadge(context, componentName, badgeCount);
        }

        [Register("executeBadge", "(Landroid/content/Context;Landroid/content/ComponentName;I)V", "GetExecuteBadge_Landroid_content_Context_Landroid_content_ComponentName_IHandler")]
        public virtual unsafe void ExecuteBadge(Android.Content.Context context, Android.Content.ComponentName componentName, int badgeCount)
        {
            try
            {
                // The three slots match the three parameters in the JNI signature, in the same
                // order: context, component name, count.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null context or component name reaches Java as a null reference, IntPtr.Zero.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(componentName == null ? IntPtr.Zero : componentName.Handle);
                args[2] = new JniArgumentValue(badgeCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod("executeBadge.(Landroid/content/Context;Landroid/content/ComponentName;I)V", this, args);
            }
            finally
            {
                // Keeps the managed wrappers reachable until the Java call returns, so their
                // handles cannot be released by a finalizer while Java still uses them.
                GC.KeepAlive(context);
                GC.KeepAlive(componentName);
            }
        }
    }
}
