/*
 * Wraps a Java value object that holds a token string and an optional Long delay. The constructor
 * and Copy both turn the token into a Java string local reference. They pass the delay as its
 * handle, or as a zero handle when null, call Java, and release the string reference in a finally
 * block. The getters and Component1/Component2 read the same two values back: Component1 returns
 * the token like RywToken, and Component2 the delay like RywDelay. All these reads call this
 * class's own Java methods without virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Onesignal.Common.Consistency
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']"
	[global::Android.Runtime.Register ("com/onesignal/common/consistency/RywData", DoNotGenerateAcw=true)]
	public sealed class RywData : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal RywData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/constructor[@name='RywData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Long;)V", "")]
		public unsafe RywData (string rywToken, global::Java.Lang.Long? rywDelay) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor of the Java constructor taking a String and a Long and returning void.
			const string __id = "(Ljava/lang/String;Ljava/lang/Long;)V";
			// If a Java peer is already attached to this wrapper, no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_rywToken = JNIEnv.NewString (rywToken);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_rywToken);
				// A null delay is sent as a zero handle, which Java receives as null; a non-null
				// delay passes the handle of its existing Java Long.
				__args [1] = new JniArgumentValue (rywDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object) rywDelay).Handle);
				// Creation runs in three ordered steps: create the Java object, give its local
				// reference to this wrapper through SetHandle, then finish with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The token's local reference is deleted whether or not creation succeeded, and
				// KeepAlive keeps rywDelay alive until its handle has been used.
				JNIEnv.DeleteLocalRef (native_rywToken);
				global::System.GC.KeepAlive (rywDelay);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/RywData", typeof (RywData));

		// Metadata.xml XPath property reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/property[@name='rywDelay']"
		public unsafe global::Java.Lang.Long? RywDelay {
			[Register ("getRywDelay", "()Ljava/lang/Long;", "")]
			get {
				// getRywDelay is called nonvirtually on this class; the returned Long, or null, is
				// wrapped, and the wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRywDelay.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/property[@name='rywToken']"
		public unsafe string RywToken {
			[Register ("getRywToken", "()Ljava/lang/String;", "")]
			get {
				// The Java string is converted to a .NET string and its local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRywToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Yields the same value as RywToken, read through the Java component1 method.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/Long;";
			// Yields the same value as RywDelay, read through the Java component2 method.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common.consistency']/class[@name='RywData']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/Long;)Lcom/onesignal/common/consistency/RywData;", "")]
		public unsafe global::Com.Onesignal.Common.Consistency.RywData? Copy (string rywToken, global::Java.Lang.Long? rywDelay)
		{
			// copy builds a new Java RywData from both arguments; for example, Copy(RywToken, new
			// Java.Lang.Long(500)) gives an object with the same token and a delay of 500.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/Long;)Lcom/onesignal/common/consistency/RywData;";
			IntPtr native_rywToken = JNIEnv.NewString (rywToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_rywToken);
				__args [1] = new JniArgumentValue (rywDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object) rywDelay).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Onesignal.Common.Consistency.RywData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_rywToken);
				// Same cleanup as the constructor: the token string reference is freed, and the
				// delay wrapper is kept alive through the call.
				global::System.GC.KeepAlive (rywDelay);
			}
		}

	}
}
