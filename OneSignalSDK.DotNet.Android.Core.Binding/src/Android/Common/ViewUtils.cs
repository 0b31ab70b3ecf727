/*
 * Forwards screen-measurement helpers from a Java singleton to .NET. Callers obtain the object
 * through Instance. Each method then packs its arguments into a stack-allocated JNI argument array
 * and invokes the Java method nonvirtually via the shared _members table, keyed by method name
 * plus JNI signature. Methods taking an Activity pass its underlying JNI handle and keep the
 * managed wrapper reachable until the Java call returns. No results are cached, so every call
 * crosses into Java.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Common
{
	[global::Android.Runtime.Register ("com/onesignal/common/ViewUtils", DoNotGenerateAcw=true)]
	public sealed class ViewUtils : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.Common.ViewUtils Instance {
			get {
				// Re-reads the Java INSTANCE field and wraps it on each access, taking ownership
				// of the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.ViewUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/common/ViewUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI class binding and the field and method ID cache shared by every member of
		/// this wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/ViewUtils", typeof (ViewUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer stating who owns it afterwards.
		/// </summary>
		internal ViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register ("dpToPx", "(I)I", "")]
		public unsafe int DpToPx (int dp)
		{
			// "(I)I" means one int argument and an int result. It must match the Java method's
			// signature exactly, or the method cannot be found.
			const string __id = "dpToPx.(I)I";
			// One slot per Java parameter. The stackalloc keeps the argument array off the heap,
			// which is why these methods are marked unsafe.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (dp);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("getCutoutAndStatusBarInsets", "(Landroid/app/Activity;)[I", "")]
		public unsafe int[] GetCutoutAndStatusBarInsets (global::Android.App.Activity activity)
		{
			try {
				const string __id = "getCutoutAndStatusBarInsets.(Landroid/app/Activity;)[I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null activity is sent as a Java null reference; otherwise the wrapper's JNI
				// handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java int[] comes back as a local reference, which GetArray takes ownership
				// of and turns into a managed int[].
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Runs even if the Java call throws. It keeps the activity wrapper alive until
				// Java has finished with its handle, so the wrapper cannot be collected mid-call.
				GC.KeepAlive (activity);
			}
		}

		[global::Android.Runtime.Register ("getFullbleedWindowWidth", "(Landroid/app/Activity;)I", "")]
		public unsafe int GetFullbleedWindowWidth (global::Android.App.Activity activity)
		{
			try {
				const string __id = "getFullbleedWindowWidth.(Landroid/app/Activity;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The Java int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}

		[global::Android.Runtime.Register ("getWindowHeight", "(Landroid/app/Activity;)I", "")]
		public unsafe int GetWindowHeight (global::Android.App.Activity activity)
		{
			try {
				const string __id = "getWindowHeight.(Landroid/app/Activity;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}

		[global::Android.Runtime.Register ("getWindowWidth", "(Landroid/app/Activity;)I", "")]
		public unsafe int GetWindowWidth (global::Android.App.Activity activity)
		{
			try {
				const string __id = "getWindowWidth.(Landroid/app/Activity;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}
	}
}
