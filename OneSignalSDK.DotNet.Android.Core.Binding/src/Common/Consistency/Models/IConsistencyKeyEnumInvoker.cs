/*
 * Wraps any Java object that implements
 * `com.onesignal.common.consistency.models.IConsistencyKeyEnum` when no more specific managed type
 * exists for it. The constructor first checks that the handle really implements the interface. It
 * then holds a global reference to the object's runtime class, which serves as `ThresholdClass`,
 * and `Dispose` releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Onesignal.Common.Consistency.Models {
	[Register ("com/onesignal/common/consistency/models/IConsistencyKeyEnum", DoNotGenerateAcw=true)]
	internal class IConsistencyKeyEnumInvoker : Java.Lang.Object, IConsistencyKeyEnum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/consistency/models/IConsistencyKeyEnum", typeof (IConsistencyKeyEnumInvoker));

		/// <summary>
		/// A global reference owned by this instance; it is zero before construction finishes and
		/// after disposal.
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

		public static IConsistencyKeyEnum GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IConsistencyKeyEnum> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that does not implement the interface
			// throws `InvalidCastException` before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type " +
						"'com.onesignal.common.consistency.models.IConsistencyKeyEnum'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once, and zeroing it makes a repeated `Dispose`
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConsistencyKeyEnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to a global one, because the local reference would be
			// invalid after this JNI frame ends. The local reference is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
