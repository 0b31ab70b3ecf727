/*
 * Wraps the Java class `com.onesignal.common.consistency.impl.ConsistencyManager` so .NET code can
 * create one and call its two `IConsistencyManager` methods through JNI. The public constructor
 * builds a new Java object and attaches it to this managed peer. The internal constructor instead
 * wraps a handle that Java already owns. Both methods follow the JVM shape of a Kotlin suspend
 * function: they take a `Continuation` as the last argument and return a plain `Object`. Each
 * method marshals its string id into a temporary Java string and deletes that string afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Common.Consistency.Impl {
	[global::Android.Runtime.Register ("com/onesignal/common/consistency/impl/ConsistencyManager", DoNotGenerateAcw=true)]
	public sealed class ConsistencyManager : Java.Lang.Object, global::Com.Onesignal.Common.Consistency.Models.IConsistencyManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/impl/ConsistencyManager", typeof (ConsistencyManager));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ConsistencyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes a zero handle to the base so that the Java object can be created and attached
		/// below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConsistencyManager () : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The three steps must run in this order. The first creates the Java object,
			// `SetHandle` gives this wrapper ownership of its reference, and only then does
			// `FinishCreateInstance` run the no-argument Java constructor against a peer that
			// already has a handle.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("resolveConditionsWithID", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? ResolveConditionsWithID (string id, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Creates a local Java string that exists only for this call. The `finally` block
			// deletes it even when the Java call throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				// Dispatches through the Java object's own class, so an override on the Java side
				// is honoured.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("resolveConditionsWithID.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// The returned object is either the suspend result or whatever Java returns in its
				// place; it is wrapped with ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (_completion);
			}
		}

		[global::Android.Runtime.Register ("setRywData", "(Ljava/lang/String;Lcom/onesignal/common/consistency/models/IConsistencyKeyEnum;Lcom/onesignal/common/consistency/RywData;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? SetRywData (string id, global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum? key, global::Com.Onesignal.Common.Consistency.RywData? value, global::Kotlin.Coroutines.IContinuation? p3)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				// Null key, value or continuation is sent to Java as null, using slots 1 to 3 in
				// signature order.
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setRywData.(Ljava/lang/String;Lcom/onesignal/common/consistency/models/IConsistencyKeyEnum;Lcom/onesignal/common/consistency/RywData;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary id string and keeps the three managed arguments alive
				// until the Java call has finished.
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (key);
				GC.KeepAlive (value);
				GC.KeepAlive (p3);
			}
		}

	}
}
