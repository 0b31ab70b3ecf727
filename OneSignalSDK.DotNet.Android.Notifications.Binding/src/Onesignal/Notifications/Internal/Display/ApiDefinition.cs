/*
 * Declares the binding surface shared by the notification types: the raw JNI callback delegate
 * shapes, managed interfaces for displaying notifications, opening destination activities,
 * lifecycle checks and launcher badgers, and the abstract NotificationOpenedActivityBase with its
 * invoker. Interface methods that take a Kotlin Continuation and return Object follow the JVM form
 * of Kotlin suspend functions. The returned object is either the result or a marker that the call
 * suspended and will resume through the continuation. Each interface's Register attribute names an
 * invoker type, which the runtime uses to call a Java object seen through that interface.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Onesignal.Notifications.Activities;
using Com.Onesignal.Notifications.Internal;
using Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger;
using Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger.Impl;
using Com.Onesignal.Notifications.Internal.Common;
using Com.Onesignal.Notifications.Internal.Display;
using Com.Onesignal.Notifications.Internal.Lifecycle;
using Java.Interop;
using Java.Lang;
using Kotlin;
using Kotlin.Coroutines;
using Org.Json;
using Object = Java.Lang.Object;

internal delegate void _JniMarshal_PPLLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
/// <summary>
/// Three references in and one out, the shape of a two-argument suspend method plus its
/// Continuation, such as openDestinationActivity or canOpenNotification.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
/// <summary>
/// Two references in and one out, the shape of displayNotification and canReceiveNotification, each
/// one argument plus a Continuation.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// No arguments beyond environment and instance, with a reference returned; ZukHomeBadger uses it
/// for getSupportLaunchers.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);

namespace Com.Onesignal.Notifications.Internal.Display
{
    [Register("com/onesignal/notifications/internal/display/INotificationDisplayer", "", "Com.Onesignal.Notifications.Internal.Display.INotificationDisplayerInvoker")]
    public interface INotificationDisplayer : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// p1 is the caller's continuation. A non-null return still has to be checked against the
        /// suspension marker before it is treated as a result.
        /// </summary>
        [Register("displayNotification", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDisplayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Display.INotificationDisplayerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
        Java.Lang.Object? DisplayNotification(NotificationGenerationJob notificationJob, Kotlin.Coroutines.IContinuation p1);
    }
}

namespace Com.Onesignal.Notifications.Internal
{
    [Register("com/onesignal/notifications/internal/INotificationActivityOpener", "", "Com.Onesignal.Notifications.Internal.INotificationActivityOpenerInvoker")]
    public interface INotificationActivityOpener : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// The JSON array is handed to Java by reference; p2 is the continuation that receives the
        /// result if the call suspends.
        /// </summary>
        [Register("openDestinationActivity", "(Landroid/app/Activity;Lorg/json/JSONArray;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetOpenDestinationActivity_Landroid_app_Activity_Lorg_json_JSONArray_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.INotificationActivityOpenerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
        Java.Lang.Object? OpenDestinationActivity(Android.App.Activity activity, JSONArray pushPayloads, Kotlin.Coroutines.IContinuation p2);

    }
}

namespace Com.Onesignal.Notifications.Activities
{
    [Register("com/onesignal/notifications/activities/NotificationOpenedActivityBase", DoNotGenerateAcw = true)]
    public abstract partial class NotificationOpenedActivityBase : Android.App.Activity
    {
        /// <summary>
        /// Keyed to the Java base class. The invoker below registers the same Java name with its
        /// own managed type, so each of the two keeps a separate member table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/notifications/activities/NotificationOpenedActivityBase", typeof(NotificationOpenedActivityBase));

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
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Subclasses, including the two sealed activities and the invoker, forward their wrapping
        /// constructors here.
        /// </summary>
        protected NotificationOpenedActivityBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NotificationOpenedActivityBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Construction is skipped when a Java object is already attached. Otherwise passing
            // GetType() rather than the base type lets a managed subclass get a Java object of its
            // own class.
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }

    /// <summary>
    /// Concrete wrapper for Java objects typed as the abstract base, which the runtime cannot
    /// create directly because the abstract class cannot be instantiated.
    /// </summary>
    [Register("com/onesignal/notifications/activities/NotificationOpenedActivityBase", DoNotGenerateAcw = true)]
    internal class NotificationOpenedActivityBaseInvoker : NotificationOpenedActivityBase
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/onesignal/notifications/activities/NotificationOpenedActivityBase", typeof(NotificationOpenedActivityBaseInvoker));

        public NotificationOpenedActivityBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            // Reports the invoker's own type, so calls made through an invoker instance dispatch
            // virtually to whatever Java subclass the object really is.
            get { return _members.ManagedPeerType; }
        }
    }
}

namespace Com.Onesignal.Notifications.Internal.Lifecycle
{
    [Register("com/onesignal/notifications/internal/lifecycle/INotificationLifecycleCallback", "", "Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallbackInvoker")]
    public interface INotificationLifecycleCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Both lifecycle checks are suspend calls. The Java side may answer later through the
        /// continuation instead of through the return value.
        /// </summary>
        [Register("canOpenNotification", "(Landroid/app/Activity;Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetCanOpenNotification_Landroid_app_Activity_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallbackInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
        Java.Lang.Object? CanOpenNotification(Android.App.Activity activity, JSONObject jsonData, Kotlin.Coroutines.IContinuation p2);

        [Register("canReceiveNotification", "(Lorg/json/JSONObject;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetCanReceiveNotification_Lorg_json_JSONObject_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Notifications.Internal.Lifecycle.INotificationLifecycleCallbackInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
        Java.Lang.Object? CanReceiveNotification(JSONObject jsonPayload, Kotlin.Coroutines.IContinuation p1);
    }
}

namespace Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger
{
    [Register("com/onesignal/notifications/internal/badges/impl/shortcutbadger/Badger", "", "Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger.IBadgerInvoker")]
    public interface IBadger : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// A property because the Java method follows getter naming; the Register on the getter
        /// binds it to getSupportLaunchers.
        /// </summary>
        System.Collections.Generic.IList<string> SupportLaunchers
        {
            [Register("getSupportLaunchers", "()Ljava/util/List;", "GetGetSupportLaunchersHandler:Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger.IBadgerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")] get;
        }


        /// <summary>
        /// Context and component name may be null here, and ZukHomeBadger passes a null on as a
        /// Java null reference.
        /// </summary>
        [Register("executeBadge", "(Landroid/content/Context;Landroid/content/ComponentName;I)V", "GetExecuteBadge_Landroid_content_Context_Landroid_content_ComponentName_IHandler:Com.Onesignal.Notifications.Internal.Badges.Impl.Shortcutbadger.IBadgerInvoker, OneSignalSDK.DotNet.Android.Notifications.Binding")]
        void ExecuteBadge(Android.Content.Context? p0, Android.Content.ComponentName? p1, int p2);
    }
}
