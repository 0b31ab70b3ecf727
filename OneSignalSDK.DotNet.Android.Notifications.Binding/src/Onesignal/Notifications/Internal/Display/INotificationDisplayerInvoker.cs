/*
 * Lets managed code call a Java object that implements the displayer interface, and lets Java
 * reach a managed implementation of it. The constructor first checks that the handle is an
 * instance of that Java interface. It then pins the object's runtime class in a global reference
 * that lives until Dispose. DisplayNotification looks up the Java method ID on that class once,
 * passes both arguments' handles through JNI and wraps the returned local reference. The static n_
 * callback runs the other way, turning raw JNI handles back into managed objects before calling
 * the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Notifications.Internal.Display {
	[global::Android.Runtime.RegisterAttribute ("com/onesignal/notifications/internal/display/INotificationDisplayer", DoNotGenerateAcw=true)]
	internal class INotificationDisplayerInvoker : global::Java.Lang.Object, INotificationDisplayer {
		/// <summary>
		/// Shared by every instance; java_class_ref reads the interface type from it, while
		/// ThresholdClass uses the per-instance concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/internal/display/INotificationDisplayer", typeof (INotificationDisplayerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class captured in the constructor, not the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is zero before the constructor sets it and
		/// again after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static INotificationDisplayer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INotificationDisplayer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException if the Java object does not implement the interface, so
			// a wrong handle fails before the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.notifications.internal.display.INotificationDisplayer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only when it is set and then zeroes it, so a repeated
			// Dispose call does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationDisplayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid in the current JNI
			// frame, so it is promoted to a global one and the local is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshaling delegate on the first request and caches it in the static field,
		/// so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetDisplayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == null)
				cb_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DisplayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_);
			return cb_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		}

		static IntPtr n_DisplayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationJob, IntPtr native_p1)
		{
			// DoNotTransfer is used because Java still owns these references, so wrapping them
			// must not release them.
			global::Com.Onesignal.Notifications.Internal.Display.INotificationDisplayer __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Display.INotificationDisplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob> (native_notificationJob, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.DisplayNotification (notificationJob, p1);
			// The result is handed back as a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? DisplayNotification (global::Com.Onesignal.Notifications.Internal.Common.NotificationGenerationJob? notificationJob, global::Kotlin.Coroutines.IContinuation? p1)
		{
			// The method ID is resolved against the concrete class on the first call and cached
			// per instance; nothing here resets it.
			if (id_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "displayNotification", "(Lcom/onesignal/notifications/internal/common/NotificationGenerationJob;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			// A null argument is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (notificationJob == null ? IntPtr.Zero : ((global::Java.Lang.Object) notificationJob).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// TransferLocalRef lets the wrapper take the local reference returned by
			// CallObjectMethod and release it itself.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_displayNotification_Lcom_onesignal_notifications_internal_common_NotificationGenerationJob_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
