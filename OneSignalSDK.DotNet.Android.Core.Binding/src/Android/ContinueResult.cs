namespace Com.OneSignal.Android {

	/// <summary>
	/// <para>Wrapper function for callbacks that may fail.</para>
	/// </summary>
	/// <java-name>
	/// com/onesignal/ContinueResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/onesignal/ContinueResult", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
	public sealed class ContinueResult : global::Java.Lang.Object {
		// This is the JNI class handle resolved through _members. It is shared with ThresholdClass
		// and must not be released by callers.
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gets the JniPeerMembers for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <java-name>
		/// <init>(boolean, java.lang.Object, java.lang.Throwable)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(ZLjava/lang/Object;Ljava/lang/Throwable;)V", "")]
		public unsafe ContinueResult (bool isSuccess, global::Java.Lang.Object? data, global::Java.Lang.Throwable? throwable) : base (
			global::System.IntPtr.Zero,
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance would leave one of them
			// unowned.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// This must match the Java constructor descriptor exactly: Z is the boolean, followed
			// by Object and Throwable. A mismatch fails the method lookup at run time.
			const string __id = "(ZLjava/lang/Object;Ljava/lang/Throwable;)V";
			// This is a new local reference (zero when data is null), so it is always released in
			// the finally block, even if construction throws.
			global::System.IntPtr native_data = global::Android.Runtime.JNIEnv.ToLocalJniHandle (data);
			try {
				// There are three slots, one per parameter in the descriptor, in the same order.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (isSuccess);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
				// A null throwable is passed as a zero handle, which Java receives as null. The
				// handle is borrowed rather than newly created, so it is kept alive below instead
				// of deleted.
				__args [2] = new global::Java.Interop.JniArgumentValue ((object) throwable == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) throwable).Handle);
				// StartCreateInstance only obtains the Java object. SetHandle has to run before
				// FinishCreateInstance, because the Java constructor is then invoked on this
				// instance's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, so it must not be
				// deleted in the finally block as native_data is.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				// KeepAlive stops data and throwable from being collected while their handles are
				// still in use by the JNI call.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (throwable);
			}
		}

	// The JNI name must match the Java class, because every member lookup and class_ref go through
	// this shared instance.
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/onesignal/ContinueResult", typeof (ContinueResult));

	/// <summary>
	/// Gets the threshold type in use. A threshold class is used to mitigate the performance impact when
	/// a class in your assembly derives a large inheritance hierarchy with some of the Types being hosted
	/// in a foreign ACW (e.g. a JSR 308 Android application). Exceeding the threshold enables SafeCreateInstance
	/// for all types implemented in the assembly.
	/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returning this exact type makes the base class use this class's JNI members rather
			// than its own.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets the native handle of this threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The runtime uses this constructor to wrap an existing Java reference. The transfer
		// argument decides whether this wrapper takes ownership of it.
		internal ContinueResult (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Java.Lang.Object? Data {
			/// <summary>
			/// <para>Original data packet. May be null.</para>
			/// </summary>
			/// <java-name>
			/// getData
			/// </java-name>
			[global::Android.Runtime.Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				// A nonvirtual call is enough here because the class is sealed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A zero handle from a null Java result becomes a null Object. A non-null handle
				// is owned and released by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsSuccess {
			/// <java-name>
			/// isSuccess
			/// </java-name>
			[global::Android.Runtime.Register ("isSuccess", "()Z", "")]
			get {
				const string __id = "isSuccess.()Z";
				// A boolean result carries no JNI reference, so there is nothing to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Java.Lang.Throwable? Throwable {
			/// <java-name>
			/// getThrowable
			/// </java-name>
			[global::Android.Runtime.Register ("getThrowable", "()Ljava/lang/Throwable;", "")]
			get {
				const string __id = "getThrowable.()Ljava/lang/Throwable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// As with Data, a null Java throwable returns null rather than throwing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
