/*
 * Lets .NET code call any Java object that implements `IConsistencyManager`, and lets Java call
 * back into managed implementations of it. Outbound calls cache a per-instance JNI method ID for
 * the object's actual class. Each call marshals the arguments into a `JValue` array in signature
 * order, calls the method with `JNIEnv.CallObjectMethod`, and wraps the result. Inbound calls
 * arrive at the static `n_` methods. These methods look up the managed peer, convert the JNI
 * arguments without taking ownership, and return the managed result as a new local reference. The
 * `cb_` fields lazily cache the delegates used for those inbound calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Onesignal.Common.Consistency.Models {
	[Register ("com/onesignal/common/consistency/models/IConsistencyManager", DoNotGenerateAcw=true)]
	internal class IConsistencyManagerInvoker :
		Java.Lang.Object,
		IConsistencyManager {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/models/IConsistencyManager", typeof (IConsistencyManagerInvoker));

		/// <summary>
		/// The global class reference for this object's runtime class, which `Validate` and the
		/// constructor prepare. The cached method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		public static IConsistencyManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IConsistencyManager> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type " +
						"'com.onesignal.common.consistency.models.IConsistencyManager'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConsistencyManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the callback delegate, shared by every instance and built at most once
		/// per null check below.
		/// </summary>
		static Delegate? cb_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetResolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// Builds the delegate on first request and reuses it afterwards; the cast fixes the
			// native shape as two pointers plus two object arguments, returning an object.
			if (cb_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java calls this with its environment, the receiver and the raw arguments. None of these
		/// references belong to this code, which is why every conversion uses `DoNotTransfer`.
		/// </summary>
		static IntPtr n_ResolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_p1)
		{
			IConsistencyManager __this = global::Java.Lang.Object.GetObject<IConsistencyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` hands Java a fresh local reference to the managed result, which
			// Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveConditionsWithID (id, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is looked up against this instance's `class_ref`; zero
		/// means the method has not been looked up yet.
		/// </summary>
		IntPtr id_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? ResolveConditionsWithID (string id, global::Kotlin.Coroutines.IContinuation? p1)
		{
			// Looks up the method ID only on the first call, using the name and signature of the
			// Java method.
			if (id_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "resolveConditionsWithID", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_id = JNIEnv.NewString (id);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_id);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java call returns a local reference, which `TransferLocalRef` hands to the
			// wrapper; p1 is passed as its existing handle or as null.
			global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_resolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the temporary id string only after the call has returned, since Java reads
			// it during the call.
			JNIEnv.DeleteLocalRef (native_id);
			return __result;
		}

		static Delegate? cb_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetSetRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_ == null)
				cb_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SetRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_);
			return cb_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Handles the inbound `setRywData` call with the same ownership rules as the callback
		/// above, taking four arguments after the environment and receiver.
		/// </summary>
		static IntPtr n_SetRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_key, IntPtr native_value, IntPtr native_p3)
		{
			IConsistencyManager __this = global::Java.Lang.Object.GetObject<IConsistencyManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// A null Java key or value arrives here as null and is passed on unchanged to the
			// managed implementation.
			IConsistencyKeyEnum? key = global::Java.Lang.Object.GetObject<IConsistencyKeyEnum> (native_key, JniHandleOwnership.DoNotTransfer);
			RywData? value = global::Java.Lang.Object.GetObject<RywData> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the id, key, value and continuation in the same order as the Java
			// signature.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRywData (id, key!, value!, p3));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? SetRywData (string id, global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum? key, global::Com.Onesignal.Common.Consistency.RywData? value, global::Kotlin.Coroutines.IContinuation? p3)
		{
			// Cached lookup as for `resolveConditionsWithID`; the signature string must match the
			// interface method exactly.
			if (id_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "setRywData", "(Ljava/lang/String;Lcom/onesignal/common/consistency/models/IConsistencyKeyEnum;Lcom/onesignal/common/consistency/RywData;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_id = JNIEnv.NewString (id);
			// The four slots hold the id string, then the key, the value and the continuation,
			// with null objects sent as Java null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_id);
			__args [1] = new JValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			__args [2] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __result;
		}

	}
}
