/*
 * Lets managed code drive a Java notifications manager object through the C# INotificationsManager
 * interface, and lets Java call into a managed implementation of that interface. Each outbound
 * member resolves its JNI method ID on first use against the class reference taken in the
 * constructor, packs its arguments into a stack-allocated JValue array, and makes the JNI call on
 * the wrapped handle. Each inbound n_ callback wraps the raw handles it receives as managed peers
 * without taking ownership and forwards to the managed member; a matching Get...Handler method
 * builds and caches the delegate for it. Every method-ID lookup depends on class_ref, so it is
 * valid only between construction and Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Notifications {
	[global::Android.Runtime.Register ("com/onesignal/notifications/INotificationsManager", DoNotGenerateAcw=true)]
	internal class INotificationsManagerInvoker : global::Java.Lang.Object, INotificationsManager {
		/// <summary>
		/// Peer-member table for the Java interface
		/// com/onesignal/notifications/INotificationsManager; it backs JniPeerMembers,
		/// ThresholdType and the interface class handle used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/INotificationsManager", typeof (INotificationsManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface;
		/// method IDs looked up on it also find interface methods that the class implements.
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
			// Reports the runtime class reference rather than the interface class, so the base
			// type sees the object's real Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static INotificationsManager? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INotificationsManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called in the base(...) argument, so the instance check happens before the base
			// constructor stores the handle; a mismatch throws InvalidCastException naming the
			// object's real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.notifications.INotificationsManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the global reference is released the field is set to zero, so repeated Dispose
			// calls are harmless; base.Dispose then handles the wrapped object's own handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationsManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is only valid in the current JNI
			// frame, so a global copy is kept in class_ref and the local one is deleted straight
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCanRequestPermission;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetCanRequestPermission only once; the cast fixes the
		/// delegate's native signature to match that method's parameters and return type.
		/// </summary>
		static Delegate GetGetCanRequestPermissionHandler ()
		{
			if (cb_getCanRequestPermission == null)
				cb_getCanRequestPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCanRequestPermission);
			return cb_getCanRequestPermission;
		}

		/// <summary>
		/// Runs when Java calls getCanRequestPermission on an object backed by a managed
		/// implementation; the managed property value is returned to Java as its boolean.
		/// </summary>
		static bool n_GetCanRequestPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanRequestPermission;
		}
#pragma warning restore 0169

		IntPtr id_getCanRequestPermission;
		public unsafe bool CanRequestPermission {
			get {
				// The signature ()Z describes a Java method with no arguments that returns a
				// boolean; the ID is cached per instance in id_getCanRequestPermission.
				if (id_getCanRequestPermission == IntPtr.Zero)
					id_getCanRequestPermission = JNIEnv.GetMethodID (class_ref, "getCanRequestPermission", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getCanRequestPermission);
			}
		}

		static Delegate? cb_getPermission;
#pragma warning disable 0169
		static Delegate GetGetPermissionHandler ()
		{
			if (cb_getPermission == null)
				cb_getPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPermission);
			return cb_getPermission;
		}

		/// <summary>
		/// Inbound counterpart of the Permission getter; the Java caller keeps ownership of
		/// native__this.
		/// </summary>
		static bool n_GetPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Permission;
		}
#pragma warning restore 0169

		IntPtr id_getPermission;
		public unsafe bool Permission {
			get {
				// Permission keeps its own cached ID field, separate from CanRequestPermission,
				// because each Java method has its own ID.
				if (id_getPermission == IntPtr.Zero)
					id_getPermission = JNIEnv.GetMethodID (class_ref, "getPermission", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getPermission);
			}
		}

		static Delegate? cb_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
#pragma warning disable 0169
		static Delegate GetAddClickListener_Lcom_onesignal_notifications_INotificationClickListener_Handler ()
		{
			if (cb_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_ == null)
				cb_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddClickListener_Lcom_onesignal_notifications_INotificationClickListener_);
			return cb_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
		}

		/// <summary>
		/// Both the manager and the listener handles are borrowed from the Java caller, so neither
		/// is transferred.
		/// </summary>
		static void n_AddClickListener_Lcom_onesignal_notifications_INotificationClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddClickListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
		public unsafe void AddClickListener (Com.OneSignal.Android.Notifications.INotificationClickListener? listener)
		{
			// In a JNI signature an object parameter is written as L, then the slash-separated
			// class name, then a semicolon; V means a void return.
			if (id_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_ == IntPtr.Zero)
				id_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_ = JNIEnv.GetMethodID (class_ref, "addClickListener", "(Lcom/onesignal/notifications/INotificationClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Only one slot is needed for the single listener; a null listener is sent as a null
			// Java reference, otherwise the listener's peer handle is passed.
			__args [0] = new JValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_addClickListener_Lcom_onesignal_notifications_INotificationClickListener_, __args);
		}

		static Delegate? cb_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetAddForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_Handler ()
		{
			if (cb_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ == null)
				cb_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_);
			return cb_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
		}

		/// <summary>
		/// Wraps the lifecycle listener handle as a managed peer and registers it through the
		/// managed implementation.
		/// </summary>
		static void n_AddForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationLifecycleListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddForegroundLifecycleListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
		public unsafe void AddForegroundLifecycleListener (Com.OneSignal.Android.Notifications.INotificationLifecycleListener? listener)
		{
			// Looked up once per instance, like the other members, against the runtime class in
			// class_ref.
			if (id_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ == IntPtr.Zero)
				id_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "addForegroundLifecycleListener", "(Lcom/onesignal/notifications/INotificationLifecycleListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A managed listener must be a Java.Lang.Object peer for this cast to give it a JNI
			// handle.
			__args [0] = new JValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_addForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_, __args);
		}

		static Delegate? cb_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
#pragma warning disable 0169
		static Delegate GetAddPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_Handler ()
		{
			if (cb_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ == null)
				cb_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_);
			return cb_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
		}

		/// <summary>
		/// The observer handle is borrowed, so its ownership stays with the Java caller.
		/// </summary>
		static void n_AddPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var observer = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.IPermissionObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPermissionObserver (observer);
		}
#pragma warning restore 0169

		IntPtr id_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
		public unsafe void AddPermissionObserver (Com.OneSignal.Android.Notifications.IPermissionObserver? observer)
		{
			// Uses the same descriptor format as the listener methods, with IPermissionObserver as
			// the only parameter type.
			if (id_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ == IntPtr.Zero)
				id_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ = JNIEnv.GetMethodID (class_ref, "addPermissionObserver", "(Lcom/onesignal/notifications/IPermissionObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_addPermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_, __args);
		}

		static Delegate? cb_clearAllNotifications;
#pragma warning disable 0169
		static Delegate GetClearAllNotificationsHandler ()
		{
			if (cb_clearAllNotifications == null)
				cb_clearAllNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAllNotifications);
			return cb_clearAllNotifications;
		}

		/// <summary>
		/// The callback takes no parameters besides the environment and receiver, so only the
		/// manager peer needs to be looked up.
		/// </summary>
		static void n_ClearAllNotifications (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearAllNotifications ();
		}
#pragma warning restore 0169

		IntPtr id_clearAllNotifications;
		public unsafe void ClearAllNotifications ()
		{
			if (id_clearAllNotifications == IntPtr.Zero)
				id_clearAllNotifications = JNIEnv.GetMethodID (class_ref, "clearAllNotifications", "()V");
			// With no parameters this call passes no JValue array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearAllNotifications);
		}

		static Delegate? cb_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
#pragma warning disable 0169
		static Delegate GetRemoveClickListener_Lcom_onesignal_notifications_INotificationClickListener_Handler ()
		{
			if (cb_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_ == null)
				cb_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClickListener_Lcom_onesignal_notifications_INotificationClickListener_);
			return cb_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
		}

		/// <summary>
		/// Removal passes a peer for the same Java handle, so a managed implementation can match it
		/// against a previously added listener.
		/// </summary>
		static void n_RemoveClickListener_Lcom_onesignal_notifications_INotificationClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveClickListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_;
		public unsafe void RemoveClickListener (Com.OneSignal.Android.Notifications.INotificationClickListener? listener)
		{
			// The signature matches addClickListener's except for the method name.
			if (id_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_ == IntPtr.Zero)
				id_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_ = JNIEnv.GetMethodID (class_ref, "removeClickListener", "(Lcom/onesignal/notifications/INotificationClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_removeClickListener_Lcom_onesignal_notifications_INotificationClickListener_, __args);
		}

		static Delegate? cb_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetRemoveForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_Handler ()
		{
			if (cb_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ == null)
				cb_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_);
			return cb_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
		}

		/// <summary>
		/// Forwards a Java request to remove a foreground lifecycle listener to the managed
		/// implementation.
		/// </summary>
		static void n_RemoveForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationLifecycleListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveForegroundLifecycleListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_;
		public unsafe void RemoveForegroundLifecycleListener (Com.OneSignal.Android.Notifications.INotificationLifecycleListener? listener)
		{
			if (id_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ == IntPtr.Zero)
				id_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "removeForegroundLifecycleListener", "(Lcom/onesignal/notifications/INotificationLifecycleListener;)V");
			// The one-slot argument array lives on the stack and is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_removeForegroundLifecycleListener_Lcom_onesignal_notifications_INotificationLifecycleListener_, __args);
		}

		static Delegate? cb_removeGroupedNotifications_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveGroupedNotifications_Ljava_lang_String_Handler ()
		{
			if (cb_removeGroupedNotifications_Ljava_lang_String_ == null)
				cb_removeGroupedNotifications_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveGroupedNotifications_Ljava_lang_String_);
			return cb_removeGroupedNotifications_Ljava_lang_String_;
		}

		/// <summary>
		/// A string parameter arrives as a java.lang.String handle rather than a peer object.
		/// </summary>
		static void n_RemoveGroupedNotifications_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; DoNotTransfer leaves the caller's
			// reference alone.
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveGroupedNotifications (group);
		}
#pragma warning restore 0169

		IntPtr id_removeGroupedNotifications_Ljava_lang_String_;
		public unsafe void RemoveGroupedNotifications (string? group)
		{
			if (id_removeGroupedNotifications_Ljava_lang_String_ == IntPtr.Zero)
				id_removeGroupedNotifications_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeGroupedNotifications", "(Ljava/lang/String;)V");
			// Unlike listener arguments, a .NET string has no Java handle, so a new
			// java.lang.String local reference is made; for group "promo" a Java string holding
			// "promo" is created and passed as the only argument.
			IntPtr native_group = JNIEnv.NewString (group);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_group);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_removeGroupedNotifications_Ljava_lang_String_, __args);
			// The temporary Java string is owned by this method, so its local reference is freed
			// after the call so that repeated calls do not leave local references behind.
			JNIEnv.DeleteLocalRef (native_group);
		}

		static Delegate? cb_removeNotification_I;
#pragma warning disable 0169
		static Delegate GetRemoveNotification_IHandler ()
		{
			if (cb_removeNotification_I == null)
				cb_removeNotification_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveNotification_I);
			return cb_removeNotification_I;
		}

		/// <summary>
		/// A Java int arrives as a plain C# int, so no handle conversion is needed.
		/// </summary>
		static void n_RemoveNotification_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveNotification (id);
		}
#pragma warning restore 0169

		IntPtr id_removeNotification_I;
		public unsafe void RemoveNotification (int id)
		{
			if (id_removeNotification_I == IntPtr.Zero)
				id_removeNotification_I = JNIEnv.GetMethodID (class_ref, "removeNotification", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int goes into the JValue directly; no reference is created, so nothing needs
			// freeing afterwards.
			__args [0] = new JValue (id);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_removeNotification_I, __args);
		}

		static Delegate? cb_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
#pragma warning disable 0169
		static Delegate GetRemovePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_Handler ()
		{
			if (cb_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ == null)
				cb_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_);
			return cb_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
		}

		/// <summary>
		/// The observer handle is wrapped without transfer and passed to the managed removal
		/// method.
		/// </summary>
		static void n_RemovePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var observer = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.IPermissionObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePermissionObserver (observer);
		}
#pragma warning restore 0169

		IntPtr id_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_;
		public unsafe void RemovePermissionObserver (Com.OneSignal.Android.Notifications.IPermissionObserver? observer)
		{
			// The descriptor names IPermissionObserver, so it resolves a different Java method
			// than removeClickListener even though both take one argument.
			if (id_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ == IntPtr.Zero)
				id_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_ = JNIEnv.GetMethodID (class_ref, "removePermissionObserver", "(Lcom/onesignal/notifications/IPermissionObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_removePermissionObserver_Lcom_onesignal_notifications_IPermissionObserver_, __args);
		}

		static Delegate? cb_requestPermission_ZLkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetRequestPermission_ZLkotlin_coroutines_Continuation_Handler ()
		{
			// The cast fixes the delegate to the native shape of n_RequestPermission: a boolean
			// and an object handle in, an object handle out.
			if (cb_requestPermission_ZLkotlin_coroutines_Continuation_ == null)
				cb_requestPermission_ZLkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_RequestPermission_ZLkotlin_coroutines_Continuation_);
			return cb_requestPermission_ZLkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java calls this with a Kotlin continuation; the managed result is converted by
		/// ToLocalJniHandle into a local JNI reference that is handed back to the Java caller.
		/// </summary>
		static IntPtr n_RequestPermission_ZLkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, bool fallbackToSettings, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Notifications.INotificationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestPermission (fallbackToSettings, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestPermission_ZLkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? RequestPermission (bool fallbackToSettings, Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_requestPermission_ZLkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_requestPermission_ZLkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "requestPermission", "(ZLkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Two slots are filled in the descriptor's order, the boolean first and the
			// continuation second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (fallbackToSettings);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef gives it to the new
			// wrapper, which takes over releasing it.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requestPermission_ZLkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
