/*
 * Wraps a Java object that implements com.onesignal.notifications.INotification so .NET code can
 * read its notification fields, and lets Java call back into a managed INotification
 * implementation. Each property getter looks up a Java method in the shared static _members table
 * by its name-and-signature string and invokes it on the wrapped object. It then converts the
 * returned JNI reference or primitive into a .NET string, int, long, list or wrapper object. In
 * the other direction, each GetGet…Handler builds and caches a delegate around an n_Get… method,
 * which finds the managed INotification for the incoming Java pointer, reads the matching property
 * and turns the value back into a JNI value. A handle must pass Validate before the base class
 * takes it, and the constructor then holds a global reference to the instance's Java class until
 * Dispose releases it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;
using System.Collections.Generic;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']"
namespace Com.OneSignal.Android.Notifications
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']"
    [Register ("com/onesignal/notifications/INotification", DoNotGenerateAcw=true)]
    internal class INotificationInvoker : global::Java.Lang.Object, global::Com.OneSignal.Android.Notifications.INotification {
        /// <summary>
        /// Shared by every instance. It is keyed by the Java interface name and this managed type,
        /// and it resolves and caches the method IDs that each getter's __id string names, so all
        /// lookups below go through this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/notifications/INotification", typeof (INotificationInvoker));

        /// <summary>
        /// Handle of the Java interface class itself, taken from _members. Validate uses it for the
        /// instance-of check, unlike class_ref, which holds the concrete class of one wrapped
        /// object.
        /// </summary>
        static global::System.IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning _members here makes the base Java.Lang.Object resolve members through the same
        /// table the getters use; the attributes only hide the member from debugger views and
        /// editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports class_ref, the concrete Java class captured in the constructor, rather than
        /// java_class_ref; after Dispose it is IntPtr.Zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type held by _members, which is INotificationInvoker as passed
        /// to the XAPeerMembers constructor above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global JNI reference to this object's runtime Java class. This instance owns it: the
        /// constructor sets it once, and Dispose deletes it and resets it to zero.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Returns the managed INotification for a raw JNI handle. The transfer argument tells the
        /// runtime whether it takes over the reference (TransferLocalRef) or leaves it with the
        /// caller (DoNotTransfer).
        /// </summary>
        public static global::Com.OneSignal.Android.Notifications.INotification? GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose Java object does not
        /// implement the interface is rejected before any wrapper state exists; on success the same
        /// handle is passed through unchanged.
        /// </summary>
        static global::System.IntPtr Validate (global::System.IntPtr handle)
        {
            // The exception text names the actual Java class of the object, read from the handle,
            // next to the expected interface name, so a failed conversion shows both sides.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.onesignal.notifications.INotification'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference before base disposal. Worked case: the first call finds a
        /// nonzero class_ref, deletes it and stores zero; a second call sees IntPtr.Zero, skips the
        /// delete and only runs base.Dispose, so the global reference is never deleted twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Clearing the field is what lets the zero check above guard repeated calls.
            this.class_ref = global::System.IntPtr.Zero;
            // Base disposal comes last, after this class has released the reference it owns.
            base.Dispose (disposing);
        }

        /// <summary>
        /// base(Validate(handle), transfer) runs before the body, so by the time the body asks for
        /// the object's class, this.Handle already refers to a checked INotification object.
        /// </summary>
        public INotificationInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            global::System.IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoting it to a global reference lets ThresholdClass use it after this constructor
            // returns.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is dropped at once, since the global one now keeps the class
            // alive; leaving it would occupy a slot in the local reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        // The following are methods from: com.onesignal.notifications.INotification

        static global::System.Delegate? cb_getActionButtons;
        /// <summary>
        /// Creates the delegate around n_GetActionButtons on the first call and stores it in
        /// cb_getActionButtons, so every later call returns that same delegate. This delegate is
        /// how Java code reaches a managed implementation of getActionButtons.
        /// </summary>
        static global::System.Delegate GetGetActionButtonsHandler ()
        {
            if (cb_getActionButtons == null)
                cb_getActionButtons = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActionButtons));
            return cb_getActionButtons;
        }

        /// <summary>
        /// Entry point for Java: jnienv is the JNI environment and native__this the Java object.
        /// DoNotTransfer leaves that reference with the caller, and the non-null assertion relies
        /// on the lookup finding a managed INotification.
        /// </summary>
        static global::System.IntPtr n_GetActionButtons (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed IList of IActionButton is turned into a Java list and returned as a new
            // local reference for the Java caller.
            return global::Android.Runtime.JavaList<global::Com.OneSignal.Android.Notifications.IActionButton>.ToLocalJniHandle (__this.ActionButtons);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getActionButtons' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.OneSignal.Android.Notifications.IActionButton>? ActionButtons {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getActionButtons' and count(parameter)=0]"
            get {
                // The id is the method name, a dot, then its JNI signature. "()Ljava/util/List;"
                // means no parameters and a java.util.List result, and it must match the Java
                // method exactly for the lookup in _members to succeed.
                const string __id = "getActionButtons.()Ljava/util/List;";
    
                // Calls the interface method on the Java object this wraps; null means no
                // arguments. The result is a JNI object reference that the next line takes over.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the list wrapper, so the
                // getter leaves nothing to release; elements are typed as IActionButton.
                return global::Android.Runtime.JavaList<global::Com.OneSignal.Android.Notifications.IActionButton>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getAdditionalData;
        /// <summary>
        /// Same lazy, cached delegate pattern as the action-button handler, here around
        /// n_GetAdditionalData.
        /// </summary>
        static global::System.Delegate GetGetAdditionalDataHandler ()
        {
            if (cb_getAdditionalData == null)
                cb_getAdditionalData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAdditionalData));
            return cb_getAdditionalData;
        }

        /// <summary>
        /// Java calls this to get the additional data from a managed implementation.
        /// </summary>
        static global::System.IntPtr n_GetAdditionalData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed JSONObject is a Java peer, so it only needs a local reference made for
            // the Java caller; nothing is serialized.
            return JNIEnv.ToLocalJniHandle (__this.AdditionalData);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAdditionalData' and count(parameter)=0]"
        public unsafe global::Org.Json.JSONObject? AdditionalData {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAdditionalData' and count(parameter)=0]"
            get {
                // "()Lorg/json/JSONObject;" means no arguments and an org.json.JSONObject result.
                const string __id = "getAdditionalData.()Lorg/json/JSONObject;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The returned reference is wrapped as Org.Json.JSONObject, which takes ownership
                // of the local reference; the data stays a Java JSON object rather than being
                // parsed into .NET types.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getAndroidNotificationId;
        /// <summary>
        /// Cached delegate for the int-returning callback n_GetAndroidNotificationId.
        /// </summary>
        static global::System.Delegate GetGetAndroidNotificationIdHandler ()
        {
            if (cb_getAndroidNotificationId == null)
                cb_getAndroidNotificationId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAndroidNotificationId));
            return cb_getAndroidNotificationId;
        }

        /// <summary>
        /// The managed int property value goes back to Java as is; a primitive needs no handle
        /// conversion.
        /// </summary>
        static int n_GetAndroidNotificationId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AndroidNotificationId;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAndroidNotificationId' and count(parameter)=0]"
        public unsafe int AndroidNotificationId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getAndroidNotificationId' and count(parameter)=0]"
            get {
                // "()I" declares an int result, which is why the Int32 invoke variant is used
                // below.
                const string __id = "getAndroidNotificationId.()I";
    
                // A primitive comes back by value, so there is no reference to transfer or
                // release, unlike the object getters.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Null until GetGetBackgroundImageLayoutHandler first runs, then holds the delegate around
        /// n_GetBackgroundImageLayout.
        /// </summary>
        static global::System.Delegate? cb_getBackgroundImageLayout;
        /// <summary>
        /// This handler and n_GetBackgroundImageLayout carry Obsolete; the BackgroundImageLayout
        /// property below does not.
        /// </summary>
        [global::System.Obsolete]
        static global::System.Delegate GetGetBackgroundImageLayoutHandler ()
        {
            if (cb_getBackgroundImageLayout == null)
                cb_getBackgroundImageLayout = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBackgroundImageLayout));
            return cb_getBackgroundImageLayout;
        }

        [global::System.Obsolete]
        static global::System.IntPtr n_GetBackgroundImageLayout (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // BackgroundImageLayout is a Java peer type, so the managed value is returned to Java
            // as a fresh local reference to the same Java object.
            return JNIEnv.ToLocalJniHandle (__this.BackgroundImageLayout);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBackgroundImageLayout' and count(parameter)=0]"
        public unsafe global::Com.OneSignal.Android.Notifications.BackgroundImageLayout? BackgroundImageLayout {
            get {
                // The signature returns com/onesignal/notifications/BackgroundImageLayout, an
                // object type, so the object invoke path is used.
                const string __id = "getBackgroundImageLayout.()Lcom/onesignal/notifications/BackgroundImageLayout;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetObject wraps the result as the managed BackgroundImageLayout type and takes
                // over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.BackgroundImageLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getBigPicture;
        /// <summary>
        /// Cached delegate for n_GetBigPicture, built on first request.
        /// </summary>
        static global::System.Delegate GetGetBigPictureHandler ()
        {
            if (cb_getBigPicture == null)
                cb_getBigPicture = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBigPicture));
            return cb_getBigPicture;
        }

        /// <summary>
        /// Reverse call for the big-picture string: it reads the managed property and returns it to
        /// Java.
        /// </summary>
        static global::System.IntPtr n_GetBigPicture (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a Java String from the managed string and hands it back as a local
            // reference owned by the Java caller.
            return JNIEnv.NewString (__this.BigPicture);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBigPicture' and count(parameter)=0]"
        public unsafe string? BigPicture {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBigPicture' and count(parameter)=0]"
            get {
                // "()Ljava/lang/String;" means no arguments and a java.lang.String result; every
                // string getter below follows this form.
                const string __id = "getBigPicture.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString copies the Java String into a .NET string, and TransferLocalRef makes
                // it release the local reference afterwards, so repeated reads do not pile up
                // references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getBody;
        /// <summary>
        /// Cached delegate around n_GetBody, created once and reused.
        /// </summary>
        static global::System.Delegate GetGetBodyHandler ()
        {
            if (cb_getBody == null)
                cb_getBody = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBody));
            return cb_getBody;
        }

        static global::System.IntPtr n_GetBody (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same string round trip as BigPicture: the managed Body becomes a new Java String
            // local reference.
            return JNIEnv.NewString (__this.Body);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBody' and count(parameter)=0]"
        public unsafe string? Body {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getBody' and count(parameter)=0]"
            get {
                const string __id = "getBody.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Body is read fresh from Java on every access; nothing is cached on the managed
                // side.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getCollapseId;
        /// <summary>
        /// Cached delegate around n_GetCollapseId.
        /// </summary>
        static global::System.Delegate GetGetCollapseIdHandler ()
        {
            if (cb_getCollapseId == null)
                cb_getCollapseId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCollapseId));
            return cb_getCollapseId;
        }

        static global::System.IntPtr n_GetCollapseId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed CollapseId string is returned to Java as a new String reference.
            return JNIEnv.NewString (__this.CollapseId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getCollapseId' and count(parameter)=0]"
        public unsafe string? CollapseId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getCollapseId' and count(parameter)=0]"
            get {
                const string __id = "getCollapseId.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // As with the other strings, the local reference is consumed by GetString.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getFromProjectNumber;
        /// <summary>
        /// Cached delegate around n_GetFromProjectNumber.
        /// </summary>
        static global::System.Delegate GetGetFromProjectNumberHandler ()
        {
            if (cb_getFromProjectNumber == null)
                cb_getFromProjectNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFromProjectNumber));
            return cb_getFromProjectNumber;
        }

        static global::System.IntPtr n_GetFromProjectNumber (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The value is a string on both sides, despite the name, so it goes through NewString
            // like the others.
            return JNIEnv.NewString (__this.FromProjectNumber);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getFromProjectNumber' and count(parameter)=0]"
        public unsafe string? FromProjectNumber {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getFromProjectNumber' and count(parameter)=0]"
            get {
                // The signature confirms a java.lang.String result, so the managed property is
                // string?, not a number.
                const string __id = "getFromProjectNumber.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getGroupKey;
        /// <summary>
        /// Cached delegate around n_GetGroupKey.
        /// </summary>
        static global::System.Delegate GetGetGroupKeyHandler ()
        {
            if (cb_getGroupKey == null)
                cb_getGroupKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGroupKey));
            return cb_getGroupKey;
        }

        static global::System.IntPtr n_GetGroupKey (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed GroupKey is returned to Java as a new String local reference.
            return JNIEnv.NewString (__this.GroupKey);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupKey' and count(parameter)=0]"
        public unsafe string? GroupKey {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupKey' and count(parameter)=0]"
            get {
                const string __id = "getGroupKey.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Every access invokes the Java method again, so the value reflects the wrapped
                // object at call time.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getGroupMessage;
        /// <summary>
        /// Cached delegate around n_GetGroupMessage.
        /// </summary>
        static global::System.Delegate GetGetGroupMessageHandler ()
        {
            if (cb_getGroupMessage == null)
                cb_getGroupMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGroupMessage));
            return cb_getGroupMessage;
        }

        static global::System.IntPtr n_GetGroupMessage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed GroupMessage goes back to Java through NewString.
            return JNIEnv.NewString (__this.GroupMessage);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupMessage' and count(parameter)=0]"
        public unsafe string? GroupMessage {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupMessage' and count(parameter)=0]"
            get {
                const string __id = "getGroupMessage.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The Java string is copied and its local reference released, as in the other
                // string getters.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getGroupedNotifications;
        /// <summary>
        /// Cached delegate around n_GetGroupedNotifications.
        /// </summary>
        static global::System.Delegate GetGetGroupedNotificationsHandler ()
        {
            if (cb_getGroupedNotifications == null)
                cb_getGroupedNotifications = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGroupedNotifications));
            return cb_getGroupedNotifications;
        }

        static global::System.IntPtr n_GetGroupedNotifications (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed list of INotification is converted to a Java list local reference; its
            // elements have the same interface type as this class.
            return global::Android.Runtime.JavaList<global::Com.OneSignal.Android.Notifications.INotification>.ToLocalJniHandle (__this.GroupedNotifications);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupedNotifications' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.OneSignal.Android.Notifications.INotification>? GroupedNotifications {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getGroupedNotifications' and count(parameter)=0]"
            get {
                // Same List signature as ActionButtons; only the managed element type differs.
                const string __id = "getGroupedNotifications.()Ljava/util/List;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Elements come back typed as INotification, so each grouped notification is read
                // through the same kind of getters as this one.
                return global::Android.Runtime.JavaList<global::Com.OneSignal.Android.Notifications.INotification>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getLargeIcon;
        /// <summary>
        /// Cached delegate around n_GetLargeIcon.
        /// </summary>
        static global::System.Delegate GetGetLargeIconHandler ()
        {
            if (cb_getLargeIcon == null)
                cb_getLargeIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLargeIcon));
            return cb_getLargeIcon;
        }

        static global::System.IntPtr n_GetLargeIcon (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed LargeIcon string is returned as a new Java String.
            return JNIEnv.NewString (__this.LargeIcon);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLargeIcon' and count(parameter)=0]"
        public unsafe string? LargeIcon {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLargeIcon' and count(parameter)=0]"
            get {
                const string __id = "getLargeIcon.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The icon value is passed through as a string; it is not resolved to an image
                // here.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getLaunchURL;
        /// <summary>
        /// Cached delegate around n_GetLaunchURL.
        /// </summary>
        static global::System.Delegate GetGetLaunchURLHandler ()
        {
            if (cb_getLaunchURL == null)
                cb_getLaunchURL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLaunchURL));
            return cb_getLaunchURL;
        }

        static global::System.IntPtr n_GetLaunchURL (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed LaunchURL string is returned to Java through NewString.
            return JNIEnv.NewString (__this.LaunchURL);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLaunchURL' and count(parameter)=0]"
        public unsafe string? LaunchURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLaunchURL' and count(parameter)=0]"
            get {
                const string __id = "getLaunchURL.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The URL stays a plain string; no parsing or checking happens here.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getLedColor;
        /// <summary>
        /// Cached delegate around n_GetLedColor.
        /// </summary>
        static global::System.Delegate GetGetLedColorHandler ()
        {
            if (cb_getLedColor == null)
                cb_getLedColor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLedColor));
            return cb_getLedColor;
        }

        static global::System.IntPtr n_GetLedColor (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // LedColor is a string on both sides, so NewString handles the return.
            return JNIEnv.NewString (__this.LedColor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLedColor' and count(parameter)=0]"
        public unsafe string? LedColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLedColor' and count(parameter)=0]"
            get {
                // The signature returns String, not int, which is why LedColor is string? while
                // priority-like fields are int.
                const string __id = "getLedColor.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getLockScreenVisibility;
        /// <summary>
        /// Cached delegate around the int-returning n_GetLockScreenVisibility.
        /// </summary>
        static global::System.Delegate GetGetLockScreenVisibilityHandler ()
        {
            if (cb_getLockScreenVisibility == null)
                cb_getLockScreenVisibility = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLockScreenVisibility));
            return cb_getLockScreenVisibility;
        }

        static int n_GetLockScreenVisibility (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int goes back to Java unchanged.
            return __this.LockScreenVisibility;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLockScreenVisibility' and count(parameter)=0]"
        public unsafe int LockScreenVisibility {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getLockScreenVisibility' and count(parameter)=0]"
            get {
                const string __id = "getLockScreenVisibility.()I";
    
                // Same Int32 path as AndroidNotificationId; the raw int is returned with no
                // mapping to named values.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        static global::System.Delegate? cb_getNotificationId;
        /// <summary>
        /// Cached delegate around n_GetNotificationId.
        /// </summary>
        static global::System.Delegate GetGetNotificationIdHandler ()
        {
            if (cb_getNotificationId == null)
                cb_getNotificationId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNotificationId));
            return cb_getNotificationId;
        }

        static global::System.IntPtr n_GetNotificationId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed NotificationId string is returned to Java as a new String.
            return JNIEnv.NewString (__this.NotificationId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getNotificationId' and count(parameter)=0]"
        public unsafe string? NotificationId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getNotificationId' and count(parameter)=0]"
            get {
                // This id is a String, while AndroidNotificationId above is an int read through
                // "()I"; the two are separate Java methods.
                const string __id = "getNotificationId.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getPriority;
        /// <summary>
        /// Cached delegate around n_GetPriority.
        /// </summary>
        static global::System.Delegate GetGetPriorityHandler ()
        {
            if (cb_getPriority == null)
                cb_getPriority = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPriority));
            return cb_getPriority;
        }

        static int n_GetPriority (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Priority returns to Java as a plain int.
            return __this.Priority;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getPriority' and count(parameter)=0]"
        public unsafe int Priority {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getPriority' and count(parameter)=0]"
            get {
                const string __id = "getPriority.()I";
    
                // Int32 path again; the value is returned exactly as Java reports it, with no
                // range check.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        static global::System.Delegate? cb_getRawPayload;
        /// <summary>
        /// Cached delegate around n_GetRawPayload.
        /// </summary>
        static global::System.Delegate GetGetRawPayloadHandler ()
        {
            if (cb_getRawPayload == null)
                cb_getRawPayload = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRawPayload));
            return cb_getRawPayload;
        }

        static global::System.IntPtr n_GetRawPayload (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed RawPayload string is sent back through NewString.
            return JNIEnv.NewString (__this.RawPayload);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getRawPayload' and count(parameter)=0]"
        public unsafe string? RawPayload {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getRawPayload' and count(parameter)=0]"
            get {
                const string __id = "getRawPayload.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The payload arrives as one string; unlike AdditionalData it is not wrapped as a
                // JSONObject.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getSentTime;
        /// <summary>
        /// Cached delegate around n_GetSentTime, which returns a long rather than an int or
        /// reference.
        /// </summary>
        static global::System.Delegate GetGetSentTimeHandler ()
        {
            if (cb_getSentTime == null)
                cb_getSentTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetSentTime));
            return cb_getSentTime;
        }

        static long n_GetSentTime (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The long property value is returned to Java unchanged, so no 64-bit value is
            // narrowed.
            return __this.SentTime;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSentTime' and count(parameter)=0]"
        public unsafe long SentTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSentTime' and count(parameter)=0]"
            get {
                // "()J" declares a Java long result, so the lookup and call must use the 64-bit
                // variant.
                const string __id = "getSentTime.()J";
    
                // InvokeAbstractInt64Method matches the J signature; reading it through the 32-bit
                // path would not match the method this id names.
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            }
        }

        static global::System.Delegate? cb_getSmallIcon;
        /// <summary>
        /// Cached delegate around n_GetSmallIcon.
        /// </summary>
        static global::System.Delegate GetGetSmallIconHandler ()
        {
            if (cb_getSmallIcon == null)
                cb_getSmallIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSmallIcon));
            return cb_getSmallIcon;
        }

        static global::System.IntPtr n_GetSmallIcon (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed SmallIcon string is returned to Java through NewString.
            return JNIEnv.NewString (__this.SmallIcon);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIcon' and count(parameter)=0]"
        public unsafe string? SmallIcon {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIcon' and count(parameter)=0]"
            get {
                const string __id = "getSmallIcon.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The string is copied out of Java and its local reference released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getSmallIconAccentColor;
        /// <summary>
        /// Cached delegate around n_GetSmallIconAccentColor.
        /// </summary>
        static global::System.Delegate GetGetSmallIconAccentColorHandler ()
        {
            if (cb_getSmallIconAccentColor == null)
                cb_getSmallIconAccentColor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSmallIconAccentColor));
            return cb_getSmallIconAccentColor;
        }

        static global::System.IntPtr n_GetSmallIconAccentColor (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The accent colour is handled as a string, like LedColor.
            return JNIEnv.NewString (__this.SmallIconAccentColor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIconAccentColor' and count(parameter)=0]"
        public unsafe string? SmallIconAccentColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSmallIconAccentColor' and count(parameter)=0]"
            get {
                const string __id = "getSmallIconAccentColor.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // String result, copied and released through TransferLocalRef.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getSound;
        /// <summary>
        /// Cached delegate around n_GetSound.
        /// </summary>
        static global::System.Delegate GetGetSoundHandler ()
        {
            if (cb_getSound == null)
                cb_getSound = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSound));
            return cb_getSound;
        }

        static global::System.IntPtr n_GetSound (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed Sound string is returned as a new Java String.
            return JNIEnv.NewString (__this.Sound);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSound' and count(parameter)=0]"
        public unsafe string? Sound {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getSound' and count(parameter)=0]"
            get {
                const string __id = "getSound.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The sound value stays a string; nothing is looked up or loaded here.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getTemplateId;
        /// <summary>
        /// Cached delegate around n_GetTemplateId.
        /// </summary>
        static global::System.Delegate GetGetTemplateIdHandler ()
        {
            if (cb_getTemplateId == null)
                cb_getTemplateId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTemplateId));
            return cb_getTemplateId;
        }

        static global::System.IntPtr n_GetTemplateId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed TemplateId string is returned through NewString.
            return JNIEnv.NewString (__this.TemplateId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateId' and count(parameter)=0]"
        public unsafe string? TemplateId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateId' and count(parameter)=0]"
            get {
                const string __id = "getTemplateId.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Read fresh from Java on each access, like every getter in this class.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getTemplateName;
        /// <summary>
        /// Cached delegate around n_GetTemplateName.
        /// </summary>
        static global::System.Delegate GetGetTemplateNameHandler ()
        {
            if (cb_getTemplateName == null)
                cb_getTemplateName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTemplateName));
            return cb_getTemplateName;
        }

        static global::System.IntPtr n_GetTemplateName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed TemplateName string is returned as a new Java String.
            return JNIEnv.NewString (__this.TemplateName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateName' and count(parameter)=0]"
        public unsafe string? TemplateName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTemplateName' and count(parameter)=0]"
            get {
                const string __id = "getTemplateName.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The Java string is copied and its local reference freed.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getTitle;
        /// <summary>
        /// Cached delegate around n_GetTitle.
        /// </summary>
        static global::System.Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
            return cb_getTitle;
        }

        static global::System.IntPtr n_GetTitle (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed Title string goes back to Java through NewString.
            return JNIEnv.NewString (__this.Title);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTitle' and count(parameter)=0]"
        public unsafe string? Title {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTitle' and count(parameter)=0]"
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
    
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Title uses the same string conversion as Body and the other text fields.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate? cb_getTtl;
        /// <summary>
        /// Cached delegate around the int-returning n_GetTtl.
        /// </summary>
        static global::System.Delegate GetGetTtlHandler ()
        {
            if (cb_getTtl == null)
                cb_getTtl = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTtl));
            return cb_getTtl;
        }

        static int n_GetTtl (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Notifications.INotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Ttl returns to Java as a plain int.
            return __this.Ttl;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTtl' and count(parameter)=0]"
        public unsafe int Ttl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.notifications']/interface[@name='INotification']/method[@name='getTtl' and count(parameter)=0]"
            get {
                // "()I": no arguments and an int result, so the Int32 variant below applies.
                const string __id = "getTtl.()I";
    
                // The int from Java is returned as is; no unit conversion or bounds check happens
                // here.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }
    }
}
