/*
 * Exposes a Java singleton's time-zone queries to .NET. The static Instance wraps the Java
 * INSTANCE field, and each property getter forwards to the Java method named by its
 * "name.signature" key through the shared _members table. Nothing is cached on the managed side,
 * so every read crosses into Java.
 */
using System;
using Android.Runtime;

namespace Com.OneSignal.Android.Common
{
	[global::Android.Runtime.Register ("com/onesignal/common/TimeUtils", DoNotGenerateAcw=true)]
	public sealed class TimeUtils : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.Common.TimeUtils Instance {
			get {
				// Reads the static field again on every access. Ownership of the returned local
				// reference passes to the managed wrapper, so callers never release it themselves.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.TimeUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/common/TimeUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Single binding of the Java class name to this managed type, caching the JNI field and
		/// method IDs that every member below resolves through.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/TimeUtils", typeof (TimeUtils));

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
		/// Wraps an existing Java reference; transfer tells the base class whether the wrapper
		/// takes over that reference or leaves it to the caller.
		/// </summary>
		internal TimeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		public unsafe string TimeZoneId {
			[global::Android.Runtime.Register ("getTimeZoneId", "()Ljava/lang/String;", "")]
			get {
				// The nonvirtual call runs the Java class's own getter; TransferLocalRef lets
				// JNIEnv.GetString own and free the returned local string reference after
				// converting it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTimeZoneId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int TimeZoneOffset {
			[global::Android.Runtime.Register ("getTimeZoneOffset", "()I", "")]
			get {
				// The Java int result is returned as is, with no conversion on the managed side.
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTimeZoneOffset.()I", this, null);
				return __ret;
			}
		}
	}
}
