/*
 * Gives managed code a callable ICondition over a Java object that implements that interface, and
 * lets Java call into managed ICondition implementations. Outgoing calls (Id, GetRywData, IsMet)
 * look up their JNI method IDs lazily against class_ref, the runtime class of the wrapped object,
 * and cache them in instance fields. Incoming calls arrive at the static n_ methods, whose
 * delegates are built on first request by the Get…Handler methods. Each of these methods finds the
 * managed ICondition for the Java this reference and forwards to it. The constructor validates the
 * handle and pins its class before any call, and Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Com.Onesignal.Common.Consistency;

namespace Com.Onesignal.Common.Consistency.Models
{
	[global::Android.Runtime.Register ("com/onesignal/common/consistency/models/ICondition", DoNotGenerateAcw=true)]
	internal class IConditionInvoker : global::Java.Lang.Object, global::Com.Onesignal.Common.Consistency.Models.ICondition {
		/// <summary>
		/// Global reference to the wrapped object's own Java class, set in the constructor and
		/// released in Dispose; every method ID in this class is looked up against it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class rather than the interface class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed ICondition for a Java handle, with transfer deciding whether the
		/// wrapper takes over the reference.
		/// </summary>
		public static global::Com.Onesignal.Common.Consistency.Models.ICondition? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.Models.ICondition> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that is not an ICondition throws
			// InvalidCastException, naming its actual Java class, before anything is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.onesignal.common.consistency.models.ICondition"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so a repeated Dispose does
			// not delete it a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConditionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current native
			// call, so it is promoted to a global reference for the object's lifetime and the
			// local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// The marshalling delegate is built on first request and reused after that.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java this reference belongs to the caller, so the wrapper
			// must not delete it.
			global::Com.Onesignal.Common.Consistency.Models.ICondition? __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.Models.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString hands Java a fresh local reference to the result string.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				// The method ID is looked up once per instance, on first use, and reused for later
				// calls.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRywData_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetRywData_Ljava_util_Map_Handler ()
		{
			if (cb_getRywData_Ljava_util_Map_ == null)
				cb_getRywData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRywData_Ljava_util_Map_);
			return cb_getRywData_Ljava_util_Map_;
		}

		static IntPtr n_GetRywData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexedTokens)
		{
			global::Com.Onesignal.Common.Consistency.Models.ICondition? __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.Models.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java map is wrapped without taking ownership, since Java still owns
			// that reference.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>? indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.FromJniHandle (native_indexedTokens, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Onesignal.Common.Consistency.RywData? __ret = __this.GetRywData (indexedTokens);
			// The managed result is converted back into a local reference, which Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getRywData_Ljava_util_Map_;
		public unsafe global::Com.Onesignal.Common.Consistency.RywData? GetRywData (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>> indexedTokens)
		{
			if (id_getRywData_Ljava_util_Map_ == IntPtr.Zero)
				id_getRywData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getRywData", "(Ljava/util/Map;)Lcom/onesignal/common/consistency/RywData;");
			// This path builds a JValue array and calls CallObjectMethod with the cached ID; the
			// map's local reference is deleted right after the call.
			IntPtr native_indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.ToLocalJniHandle (indexedTokens);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_indexedTokens);
			// The returned reference is wrapped as RywData, with the wrapper taking over the local
			// reference.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.RywData> (JNIEnv.CallObjectMethod (Handle, id_getRywData_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_indexedTokens);
			return __ret;
		}

		static Delegate? cb_isMet_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetIsMet_Ljava_util_Map_Handler ()
		{
			if (cb_isMet_Ljava_util_Map_ == null)
				cb_isMet_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsMet_Ljava_util_Map_);
			return cb_isMet_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming map the same way as n_GetRywData, forwards it to the managed IsMet
		/// and returns its bool unchanged.
		/// </summary>
		static bool n_IsMet_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexedTokens)
		{
			global::Com.Onesignal.Common.Consistency.Models.ICondition? __this = global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.Models.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>? indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.FromJniHandle (native_indexedTokens, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsMet (indexedTokens);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isMet_Ljava_util_Map_;
		public unsafe bool IsMet (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>> indexedTokens)
		{
			if (id_isMet_Ljava_util_Map_ == IntPtr.Zero)
				id_isMet_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "isMet", "(Ljava/util/Map;)Z");
			IntPtr native_indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.ToLocalJniHandle (indexedTokens);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_indexedTokens);
			// CallBooleanMethod returns the Java boolean directly; the map reference is deleted
			// before returning.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_isMet_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_indexedTokens);
			return __ret;
		}

		/// <summary>
		/// Member table for the Java ICondition interface; ThresholdType reads its managed type
		/// from here, while ThresholdClass uses class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/models/ICondition", typeof (IConditionInvoker));

	}

}
