/*
 * Wraps a Java object that implements the listener interface, so managed code can call its four
 * methods, and supplies static entry points that carry Java calls into a managed implementation.
 * The constructor first checks that the handle is an instance of the interface, then keeps a
 * global reference to the object's concrete class. Each managed On… method looks up its JNI method
 * ID on that class the first time, caches it per instance and calls it with one argument. The
 * static n_ methods go the other way: they map the JNI handles to managed objects and call the
 * interface method. The matching Get…Handler methods create and cache the delegate for each n_
 * method. Dispose frees the class reference.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;


namespace Com.OneSignal.Android.InAppMessages
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only wraps
	/// objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/onesignal/inAppMessages/IInAppMessageLifecycleListener", DoNotGenerateAcw=true)]
	internal class IInAppMessageLifecycleListenerInvoker : global::Java.Lang.Object, global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener {
		/// <summary>
		/// Member table tied to the Java interface name; it backs java_class_ref and the managed
		/// peer type reported by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/inAppMessages/IInAppMessageLifecycleListener", typeof (IInAppMessageLifecycleListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class, not the interface, so member lookups by the base
			// type resolve against the real implementation; it becomes zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Delegates straight to the generic lookup; the nullable return allows no managed
			// object to come back for the handle.
			return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong Java type fails with
		/// InvalidCastException naming both types before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.inAppMessages.IInAppMessageLifecycleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset let Dispose run more than once without deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageLifecycleListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that cannot outlive the current native
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static so the delegate is created once and stays reachable for as long as
		/// native code may call through it.
		/// </summary>
		static Delegate? cb_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_;
		static Delegate GetOnDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_Handler ()
		{
			// Lazy creation without a lock: two threads may each build a delegate, and whichever
			// stores last is the one kept.
			if (cb_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_ == null)
				cb_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_);
			return cb_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_;
		}

		/// <summary>
		/// Java reaches this with the JNI environment, the target object's handle and the event's
		/// handle. DoNotTransfer leaves both references owned by the caller. The ! operator only
		/// silences nullability checks, so a null target would throw on the call below.
		/// </summary>
		static void n_OnDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent? e = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnDidDismiss (e);
		}

		IntPtr id_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_;
		public unsafe void OnDidDismiss (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDismissEvent e)
		{
			// The ID is looked up once per instance against class_ref. The descriptor must match
			// the Java method exactly: one IInAppMessageDidDismissEvent parameter and a void
			// return.
			if (id_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_ == IntPtr.Zero)
				id_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_ = JNIEnv.GetMethodID (class_ref, "onDidDismiss", "(Lcom/onesignal/inAppMessages/IInAppMessageDidDismissEvent;)V");
			// A one-slot argument array on the stack; JValue(e) carries the event's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// CallVoidMethod makes a virtual call on Handle, so whatever override the Java object
			// has is the code that runs.
			JNIEnv.CallVoidMethod  (Handle, id_onDidDismiss_Lcom_onesignal_inAppMessages_IInAppMessageDidDismissEvent_, __args);
		}

		static Delegate? cb_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_;
		static Delegate GetOnDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_Handler ()
		{
			// Same once-only delegate creation as for onDidDismiss, bound to the display entry
			// point.
			if (cb_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_ == null)
				cb_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_);
			return cb_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_;
		}

		static void n_OnDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Both handles are only borrowed; the managed objects returned wrap references the
			// Java caller still owns.
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent? e = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnDidDisplay (e);
		}

		IntPtr id_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_;
		public unsafe void OnDidDisplay (global::Com.OneSignal.Android.InAppMessages.IInAppMessageDidDisplayEvent e)
		{
			// Cached separately from the other three IDs, so each method pays for its lookup only
			// on its own first call.
			if (id_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_ == IntPtr.Zero)
				id_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_ = JNIEnv.GetMethodID (class_ref, "onDidDisplay", "(Lcom/onesignal/inAppMessages/IInAppMessageDidDisplayEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod  (Handle, id_onDidDisplay_Lcom_onesignal_inAppMessages_IInAppMessageDidDisplayEvent_, __args);
		}

		static Delegate? cb_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_;
		static Delegate GetOnWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_Handler ()
		{
			// Cast to the pointer-pointer-object-to-void shape that matches the n_ method's three
			// IntPtr parameters.
			if (cb_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_ == null)
				cb_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_);
			return cb_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_;
		}

		static void n_OnWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Resolves the target as the interface type, so the call reaches whatever managed
			// class implements it.
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent? e = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnWillDismiss (e);
		}

		IntPtr id_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_;
		public unsafe void OnWillDismiss (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDismissEvent e)
		{
			// Descriptor names IInAppMessageWillDismissEvent; pairing it with the wrong event type
			// would make the lookup fail.
			if (id_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_ == IntPtr.Zero)
				id_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_ = JNIEnv.GetMethodID (class_ref, "onWillDismiss", "(Lcom/onesignal/inAppMessages/IInAppMessageWillDismissEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod  (Handle, id_onWillDismiss_Lcom_onesignal_inAppMessages_IInAppMessageWillDismissEvent_, __args);
		}

		static Delegate? cb_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_;
		static Delegate GetOnWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_Handler ()
		{
			// Last of the four cached delegates, bound to the will-display entry point.
			if (cb_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_ == null)
				cb_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_);
			return cb_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_;
		}

		static void n_OnWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Same handle-to-object mapping as the other three entry points, here for the
			// will-display event.
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener? __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageLifecycleListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent? e = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnWillDisplay (e);
		}

		IntPtr id_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_;
		public unsafe void OnWillDisplay (global::Com.OneSignal.Android.InAppMessages.IInAppMessageWillDisplayEvent e)
		{
			// First call resolves onWillDisplay on the concrete class; later calls reuse the
			// stored ID.
			if (id_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_ == IntPtr.Zero)
				id_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_ = JNIEnv.GetMethodID (class_ref, "onWillDisplay", "(Lcom/onesignal/inAppMessages/IInAppMessageWillDisplayEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// The stack array is released when the method returns, so the argument only has to
			// stay valid for this one call.
			JNIEnv.CallVoidMethod  (Handle, id_onWillDisplay_Lcom_onesignal_inAppMessages_IInAppMessageWillDisplayEvent_, __args);
		}

	}
}
