/*
 * Wraps a Java object that implements the Java notification service extension interface so managed
 * code can call it through the C# INotificationServiceExtension interface, and also provides the
 * reverse path where Java calls a managed implementation. The constructor checks the handle and
 * keeps a global reference to the object's runtime class, which OnNotificationReceived uses to
 * resolve and cache its method ID before calling over JNI. The n_ callback turns incoming JNI
 * handles into managed peers and forwards the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Notifications {
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationServiceExtension", DoNotGenerateAcw=true)]
	internal class INotificationServiceExtensionInvoker : global::Java.Lang.Object, INotificationServiceExtension {
		/// <summary>
		/// Peer-member table keyed by the Java interface name; java_class_ref takes the interface
		/// class handle from it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/INotificationServiceExtension", typeof (INotificationServiceExtensionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, held from construction
		/// until Dispose; every method-ID lookup in this class uses it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static INotificationServiceExtension? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INotificationServiceExtension> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base(...) argument, so a handle of the wrong Java type is
			// rejected before any peer is created, and the message names the object's actual
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.notifications.INotificationServiceExtension"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then resetting the field means a second Dispose does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationServiceExtensionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate around the n_ callback on first request and keeps it in
		/// the static field, so later requests get the same delegate.
		/// </summary>
		static Delegate GetOnNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_Handler ()
		{
			if (cb_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_ == null)
				cb_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_);
			return cb_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_;
		}

		/// <summary>
		/// Java-to-managed entry point: both handles use DoNotTransfer because the Java caller
		/// still owns them.
		/// </summary>
		static void n_OnNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationServiceExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationReceivedEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotificationReceived (e);
		}
#pragma warning restore 0169

		IntPtr id_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_;
		public unsafe void OnNotificationReceived (Com.OneSignal.Android.Notifications.INotificationReceivedEvent? e)
		{
			// IntPtr.Zero means the ID has not been resolved yet; after the first call the cached
			// ID is reused.
			if (id_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_ == IntPtr.Zero)
				id_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_ = JNIEnv.GetMethodID (class_ref, "onNotificationReceived", "(Lcom/onesignal/notifications/INotificationReceivedEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event reaches Java as a null reference.
			__args [0] = new JValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_onNotificationReceived_Lcom_onesignal_notifications_INotificationReceivedEvent_, __args);
		}

	}
}
