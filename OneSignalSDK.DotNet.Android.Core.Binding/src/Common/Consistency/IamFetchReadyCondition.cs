/*
 * Wraps a Java condition object so managed code can create one from a key string and query it with
 * a nested map of tokens. Each managed member converts its arguments to JNI references and calls
 * the matching Java method through the shared _members table. It then wraps or converts the result
 * and releases the temporary references in a finally block. GetRywData and IsMet take the same
 * dictionary shape: an outer string key mapping to a map from IConsistencyKeyEnum to RywData. The
 * nested Companion type wraps the Java class's companion object and shares no instance state with
 * the outer wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Onesignal.Common.Consistency.Models;

namespace Com.Onesignal.Common.Consistency
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition']"
	[global::Android.Runtime.Register ("com/onesignal/common/consistency/IamFetchReadyCondition", DoNotGenerateAcw=true)]
	public sealed class IamFetchReadyCondition : global::Java.Lang.Object, global::Com.Onesignal.Common.Consistency.Models.ICondition {
		/// <summary>
		/// Handle of the Java class this wrapper binds to, read from the same _members table that
		/// every call in this class goes through.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type for this
		/// wrapper; both come from _members, so they match class_ref.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with its current owner.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal IamFetchReadyCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition']/constructor[@name='IamFetchReadyCondition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe IamFetchReadyCondition (string key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor: one String argument, void return.
			const string __id = "(Ljava/lang/String;)V";
			// A non-zero handle means a Java peer is already attached to this wrapper, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The key becomes a Java string local reference that has to be released after the
			// constructor runs; the finally block below does that even if creation throws.
			IntPtr native_key = JNIEnv.NewString (key);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// StartCreateInstance produces the new Java object from the descriptor and
				// arguments, SetHandle hands its local reference to this wrapper, and
				// FinishCreateInstance completes creation with the same argument array, so these
				// three steps must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the local reference frees only this call's handle to the string;
				// anything the Java constructor kept is unaffected.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Per-class table of Java member lookups, keyed by the name-plus-descriptor strings used
		/// throughout this class, such as getId.()Ljava/lang/String;.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/IamFetchReadyCondition", typeof (IamFetchReadyCondition));

		// Metadata.xml XPath property reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition']/property[@name='id']"
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// getId is invoked with virtual dispatch and no arguments; GetString converts the
				// returned Java string to a .NET string and, with TransferLocalRef, releases the
				// local reference it consumed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition']/method[@name='getRywData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.Map&lt;com.onesignal.common.consistency.models.IConsistencyKeyEnum, com.onesignal.common.consistency.RywData&gt;&gt;']]"
		[Register ("getRywData", "(Ljava/util/Map;)Lcom/onesignal/common/consistency/RywData;", "")]
		public unsafe global::Com.Onesignal.Common.Consistency.RywData? GetRywData (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>> indexedTokens)
		{
			const string __id = "getRywData.(Ljava/util/Map;)Lcom/onesignal/common/consistency/RywData;";
			// The managed nested dictionary is turned into a Java Map local reference for this one
			// call; the finally block deletes it.
			IntPtr native_indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.ToLocalJniHandle (indexedTokens);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_indexedTokens);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java object is wrapped as RywData, with the wrapper taking over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.RywData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps indexedTokens reachable until the Java call has returned, so the
				// managed dictionary is not collected while Java still uses the reference made
				// from it.
				global::System.GC.KeepAlive (indexedTokens);
				JNIEnv.DeleteLocalRef (native_indexedTokens);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition']/method[@name='isMet' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.Map&lt;com.onesignal.common.consistency.models.IConsistencyKeyEnum, com.onesignal.common.consistency.RywData&gt;&gt;']]"
		[Register ("isMet", "(Ljava/util/Map;)Z", "")]
		public unsafe bool IsMet (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>> indexedTokens)
		{
			const string __id = "isMet.(Ljava/util/Map;)Z";
			IntPtr native_indexedTokens = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<global::Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnum, global::Com.Onesignal.Common.Consistency.RywData>>.ToLocalJniHandle (indexedTokens);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_indexedTokens);
				// isMet returns a JNI boolean that maps straight to bool, so unlike GetRywData no
				// result wrapping is needed; the map conversion and cleanup are the same.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (indexedTokens);
				JNIEnv.DeleteLocalRef (native_indexedTokens);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition.Companion']"
		[global::Android.Runtime.Register ("com/onesignal/common/consistency/IamFetchReadyCondition$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Reports the companion class handle from the Companion's own _members, not the outer
			/// class's.
			/// </summary>
			internal new static IntPtr class_ref {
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

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='IamFetchReadyCondition.Companion']/constructor[@name='IamFetchReadyCondition.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Descriptor of the companion constructor: one DefaultConstructorMarker argument,
				// void return.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// No local reference is created here, so the only cleanup is keeping the
					// marker wrapper alive until its handle has been used.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Separate member table for the companion class, so companion calls never resolve
			/// against the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/IamFetchReadyCondition$Companion", typeof (global::Com.Onesignal.Common.Consistency.IamFetchReadyCondition.Companion));
		}

	}
}
