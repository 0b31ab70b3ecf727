/*
 * Exposes a Java utility singleton to .NET code by forwarding each managed call through JNI. Each
 * Java call looks up its target in the shared static _members table, using the Java method name
 * plus its JNI signature as the key. It then packs the arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method nonvirtually on the wrapped object. The
 * returned local reference is turned into a managed string, wrapper or primitive. Java strings
 * created for arguments are deleted in finally blocks, and object arguments are kept alive until
 * the call returns. The nested SchemaType and Companion types wrap a Java enum and its helper the
 * same way, and WhenMappings carries only the runtime plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']"
	[global::Android.Runtime.Register ("com/onesignal/common/AndroidUtils", DoNotGenerateAcw=true)]
	public sealed class AndroidUtils : global::Java.Lang.Object {

		/// <summary>
		/// Singleton accessor. Each read fetches the Java static INSTANCE field through JNI and
		/// wraps the result. TransferLocalRef hands the local reference to the wrapper, so the
		/// caller frees nothing. The class has no public constructor, so this property is how
		/// callers get an object to call the instance methods below on.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.Common.AndroidUtils Instance {
			get {
				// The field key joins the field name and its JNI type descriptor with a dot. A
				// name or descriptor that does not exist on the Java class makes the lookup fail.
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.AndroidUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/common/AndroidUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the bound Java type, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited members resolve
		/// against the same Java class. It is hidden from the debugger and editor because it is
		/// runtime plumbing rather than API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding corresponds to. Both come from _members, so they always agree
		/// with the class name and type given to XAPeerMembers below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
					"but it is still manually preserved via `[Register]`")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the type argument passed to
		/// XAPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
					"but it is still manually preserved via `[Register]`")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when the runtime surfaces an existing Java object, for example
		/// through Instance. The transfer value says whether this wrapper takes over the incoming
		/// reference. It is internal, so outside code cannot build a wrapper around an arbitrary
		/// handle.
		/// </summary>
		internal AndroidUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='hasNotificationManagerCompat' and count(parameter)=0]"
		public unsafe bool HasNotificationManagerCompat {
			// Exposed as a read-only property over a no-argument Java method. The JNI signature
			// ()Z means no parameters and a boolean result.
			[global::Android.Runtime.Register ("hasNotificationManagerCompat", "()Z", "")]
			get {
				// The lookup key is the Java method name, a dot, then its JNI signature. If either
				// part does not match the Java class, the method cannot be resolved.
				const string __id = "hasNotificationManagerCompat.()Z";

				// The nonvirtual invocation calls exactly this class's Java implementation on the
				// wrapped object. A null argument pointer is passed because the method takes no
				// parameters, so no JNI references are created and nothing needs cleanup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='isRunningOnMainThread' and count(parameter)=0]"
		public unsafe bool IsRunningOnMainThread {
			// Same pattern as HasNotificationManagerCompat: the answer is computed on the Java
			// side and returned as a JNI boolean.
			[global::Android.Runtime.Register ("isRunningOnMainThread", "()Z", "")]
			get {
				const string __id = "isRunningOnMainThread.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='finishSafely' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("finishSafely", "(Landroid/app/Activity;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe void FinishSafely (global::Android.App.Activity? activity)
		{
			const string __id = "finishSafely.(Landroid/app/Activity;)V";
			try {
				// A single argument slot on the stack. The stackalloc memory disappears when the
				// method returns, so the argument array needs no heap allocation or cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned. Without
				// it, the wrapper could be collected after its handle was copied into __args but
				// before Java used it.
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getAppVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getAppVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe string GetAppVersion (global::Android.Content.Context? context)
		{
			// Java returns either a string or null. A null result becomes a null managed string,
			// which the MaybeNull return attribute allows even though the declared type is
			// non-nullable.
			const string __id = "getAppVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed string. Because of
				// TransferLocalRef it also deletes the returned local reference, and a zero handle
				// yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getManifestMeta' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getManifestMeta", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe string GetManifestMeta (global::Android.Content.Context? context, string metaName)
		{
			const string __id = "getManifestMeta.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
			// The Java copy of metaName is created before the try, so the finally block only
			// deletes a reference that actually exists. This method owns that local reference.
			IntPtr native_metaName = global::Android.Runtime.JNIEnv.NewString (metaName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_metaName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference created above is deleted explicitly here whether the call
				// returns or throws. The context needs only KeepAlive, because its handle belongs
				// to its wrapper and must not be deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metaName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getManifestMetaBoolean' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getManifestMetaBoolean", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe bool GetManifestMetaBoolean (global::Android.Content.Context? context, string metaName)
		{
			// Same argument handling as GetManifestMeta. The Java result is a boolean, so there is
			// no returned reference to convert or free.
			const string __id = "getManifestMetaBoolean.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_metaName = global::Android.Runtime.JNIEnv.NewString (metaName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_metaName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metaName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getManifestMetaBundle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getManifestMetaBundle", "(Landroid/content/Context;)Landroid/os/Bundle;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe global::Android.OS.Bundle? GetManifestMetaBundle (global::Android.Content.Context? context)
		{
			const string __id = "getManifestMetaBundle.(Landroid/content/Context;)Landroid/os/Bundle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is forwarded as Java null, and the Java method decides what to
				// return in that case.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef and yields a managed Bundle peer, or null when Java returned
				// null. Callers must not delete that reference themselves.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getRandomDelay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getRandomDelay", "(II)I", "")]
		public unsafe int GetRandomDelay (int minDelay, int maxDelay)
		{
			// Both bounds are plain ints passed by value, so no Java references are created and no
			// try/finally is needed. For example, GetRandomDelay(1000, 3000) puts 1000 in
			// __args[0] and 3000 in __args[1] and returns whatever int the Java method computes.
			// The managed side does no range checking.
			const string __id = "getRandomDelay.(II)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minDelay);
			__args [1] = new JniArgumentValue (maxDelay);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getResourceString' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getResourceString", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe string GetResourceString (global::Android.Content.Context? context, string key, string defaultStr)
		{
			// There are three arguments: the context handle, then Java copies of key and
			// defaultStr. They are placed in the order the JNI signature declares.
			const string __id = "getResourceString.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_defaultStr = global::Android.Runtime.JNIEnv.NewString (defaultStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_defaultStr);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both Java strings created above are deleted here whether the call returns or
				// throws. The context wrapper is only kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultStr);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getRootCauseMessage' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("getRootCauseMessage", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe string GetRootCauseMessage (global::Java.Lang.Throwable? throwable)
		{
			const string __id = "getRootCauseMessage.(Ljava/lang/Throwable;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Throwable argument is marshaled like any Java object: its wrapper handle, or
				// zero for null. The Java message comes back through GetString as a managed string
				// or null.
				__args [0] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) throwable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getRootCauseThrowable' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("getRootCauseThrowable", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe global::Java.Lang.Throwable? GetRootCauseThrowable (global::Java.Lang.Throwable? subjectThrowable)
		{
			const string __id = "getRootCauseThrowable.(Ljava/lang/Throwable;)Ljava/lang/Throwable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((subjectThrowable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subjectThrowable).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as Java.Lang.Throwable, or null. The value is
				// returned to the caller, not thrown.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (subjectThrowable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='getTargetSdkVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getTargetSdkVersion", "(Landroid/content/Context;)I", "")]
		public unsafe int GetTargetSdkVersion (global::Android.Content.Context? context)
		{
			// Only the context is marshaled. The int result comes back directly and needs no
			// conversion or cleanup.
			const string __id = "getTargetSdkVersion.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='hasConfigChangeFlag' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hasConfigChangeFlag", "(Landroid/app/Activity;I)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe bool HasConfigChangeFlag (global::Android.App.Activity? activity, int configChangeFlag)
		{
			const string __id = "hasConfigChangeFlag.(Landroid/app/Activity;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// configChangeFlag is passed as a raw int with no managed-side validation. The
				// Java method alone interprets its bits.
				__args [1] = new JniArgumentValue (configChangeFlag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='isActivityFullyReady' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("isActivityFullyReady", "(Landroid/app/Activity;)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe bool IsActivityFullyReady (global::Android.App.Activity? activity)
		{
			const string __id = "isActivityFullyReady.(Landroid/app/Activity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is forwarded as Java null, and the Java method decides the
				// boolean result.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='isStringNotEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isStringNotEmpty", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsStringNotEmpty (string body)
		{
			const string __id = "isStringNotEmpty.(Ljava/lang/String;)Z";
			// The string is copied into a new Java local reference that is deleted in finally. No
			// object wrapper is involved, so no KeepAlive is needed.
			IntPtr native_body = global::Android.Runtime.JNIEnv.NewString (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_body);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_body);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='isValidResourceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isValidResourceName", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsValidResourceName (string name)
		{
			const string __id = "isValidResourceName.(Ljava/lang/String;)Z";
			// Same marshaling as IsStringNotEmpty. The rule for a valid name lives entirely in the
			// Java method.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='opaqueHasClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("opaqueHasClass", "(Ljava/lang/Class;)Z", "")]
		public unsafe bool OpaqueHasClass (global::Java.Lang.Class? _class)
		{
			const string __id = "opaqueHasClass.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes a Java Class object, not a .NET Type. The handle of the Java.Lang.Class
				// wrapper is what gets forwarded.
				__args [0] = new JniArgumentValue ((_class == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _class).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (_class);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='openURLInBrowser' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("openURLInBrowser", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe void OpenURLInBrowser (global::Android.Content.Context? appContext, global::Android.Net.Uri? uri)
		{
			const string __id = "openURLInBrowser.(Landroid/content/Context;Landroid/net/Uri;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both object arguments are sent as their handles, or zero for null, and both are
				// kept alive in finally. The JNI signature with Landroid/net/Uri; selects the Uri
				// overload of the Java method.
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (appContext);
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='openURLInBrowser' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openURLInBrowser", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe void OpenURLInBrowser (global::Android.Content.Context? appContext, string url)
		{
			const string __id = "openURLInBrowser.(Landroid/content/Context;Ljava/lang/String;)V";
			// The String overload. Its JNI signature with Ljava/lang/String; picks this Java
			// overload instead of the Uri one. The url is copied into a Java local reference that
			// is deleted in finally.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				__args [1] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (appContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils']/method[@name='openURLInBrowserIntent' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("openURLInBrowserIntent", "(Landroid/net/Uri;)Landroid/content/Intent;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe global::Android.Content.Intent? OpenURLInBrowserIntent (global::Android.Net.Uri? uri)
		{
			const string __id = "openURLInBrowserIntent.(Landroid/net/Uri;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as Android.Content.Intent, or null. This method does
				// nothing further with it.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Member table shared by every member of the outer class. It is bound to the Java class by
		/// its JNI name and to this managed type, and it resolves the name-plus-signature keys used
		/// in each call. Being static readonly, it is created once, before any member uses it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
					"but it is still manually preserved via `[Register]`")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/AndroidUtils", typeof (AndroidUtils));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType']"
		[global::Android.Runtime.Register ("com/onesignal/common/AndroidUtils$SchemaType", DoNotGenerateAcw=true)]
		public sealed class SchemaType : global::Java.Lang.Enum {

			/// <summary>
			/// Data, Http and Https each read the Java enum constant of the same name from a static
			/// field. They go through the nested type's own _members table, not the outer one.
			/// </summary>
			[global::Android.Runtime.Register ("DATA")]
			public static global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType Data {
				get {
					// The field key pairs the constant name with the JNI descriptor of the enum
					// type. The $ in the descriptor marks a nested Java class.
					return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType> (_members.StaticFields.GetObjectValue ("DATA.Lcom/onesignal/common/AndroidUtils$SchemaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("HTTP")]
			public static global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType Http {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType> (_members.StaticFields.GetObjectValue ("HTTP.Lcom/onesignal/common/AndroidUtils$SchemaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("HTTPS")]
			public static global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType Https {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType> (_members.StaticFields.GetObjectValue ("HTTPS.Lcom/onesignal/common/AndroidUtils$SchemaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the inherited class_ref, so this nested type reports its own
			/// Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes base-class member lookups to the enum's own member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Boundary Java class for this nested enum binding, taken from its own _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for existing Java enum constants. No public constructor exists,
			/// so .NET code cannot create new constants.
			/// </summary>
			internal SchemaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/onesignal/common/AndroidUtils$SchemaType;", "")]
			[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
				Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
			public static unsafe global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType? ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/onesignal/common/AndroidUtils$SchemaType;";
				// The name is copied into a Java local reference that is deleted in finally. Java
				// enum valueOf rejects a name that matches no constant, and that Java exception
				// surfaces from this call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A static call, so no instance is passed, only the argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Common.AndroidUtils.SchemaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/onesignal/common/AndroidUtils$SchemaType;", "")]
			[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
				Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
			public static unsafe global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType[] Values ()
			{
				const string __id = "values.()[Lcom/onesignal/common/AndroidUtils$SchemaType;";
				// A static call with no arguments. GetArray builds a new managed SchemaType array
				// from the returned Java array and releases the returned local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType));
			}

			/// <summary>
			/// A separate table bound to the nested Java enum's JNI name. StaticFields and
			/// StaticMethods on it serve the constants, ValueOf and Values.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/AndroidUtils$SchemaType", typeof (AndroidUtils.SchemaType));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType.Companion']"
			[global::Android.Runtime.Register ("com/onesignal/common/AndroidUtils$SchemaType$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {

				/// <summary>
				/// JNI class handle of the Companion class, hiding the inherited class_ref.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Routes base-class member lookups to the Companion's own table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
					Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
							"but it is still manually preserved via `[Register]`")]
				protected override IntPtr ThresholdClass {
					// Boundary Java class and managed type for the Companion binding, both from
					// its _members.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
					Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
							"but it is still manually preserved via `[Register]`")]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wrapping constructor for a Companion object that already exists on the Java
				/// side.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType.Companion']/constructor[@name='AndroidUtils.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
					Justification = "Trimming doesn't currently support Array.Empty<T>() due to https://github.com/dotnet/runtime/issues/44418, so This is only a problem when Building Through Visual Studio." +
						"Determining which constructor will be called on an inheritor is too difficult, and shouldn't be problematic as we're just delegating to our base object.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
					Justification = "Trimming doesn't currently support Array.Empty<T>() due to https://github.com/dotnet/runtime/issues/45419. Since we're delegating to the base Object() constructor, this isn't a concern, so it can be safely suppressed. bug https://github.com/xamarin/xamarin-android/issues/6439 tracks this suppression removal.")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base constructor was given a zero handle, so Handle is normally zero
					// here. If it is already set, a Java peer is attached and nothing more is
					// created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The Kotlin marker argument is forwarded as its handle, or zero for null.
						__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						// StartCreateInstance creates the Java object for this managed type.
						// SetHandle then binds this wrapper to it and takes over the local
						// reference, and FinishCreateInstance completes construction with the same
						// arguments. This order matters because FinishCreateInstance receives this
						// and relies on the handle already being set.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.SchemaType.Companion']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/onesignal/common/AndroidUtils$SchemaType;", "")]
				[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
					Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
					Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
				public unsafe global::Com.OneSignal.Android.Common.AndroidUtils.SchemaType FromString (string text)
				{
					// An instance call on a Companion object, unlike the static ValueOf. The text
					// is copied into a Java local reference deleted in finally. The return type is
					// non-nullable but carries MaybeNull, so a null result is still possible.
					const string __id = "fromString.(Ljava/lang/String;)Lcom/onesignal/common/AndroidUtils$SchemaType;";
					IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_text);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<Com.OneSignal.Android.Common.AndroidUtils.SchemaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					}
				}

				/// <summary>
				/// Member table bound to the Companion's nested Java class name and its managed
				/// type.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
					Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
							"but it is still manually preserved via `[Register]`")]
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/AndroidUtils$SchemaType$Companion", typeof (AndroidUtils.SchemaType.Companion));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common']/class[@name='AndroidUtils.WhenMappings']"
		[global::Android.Runtime.Register ("com/onesignal/common/AndroidUtils$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// WhenMappings has no callable members beyond this runtime plumbing. class_ref exposes
			/// its Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes base-class member lookups to the WhenMappings table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for an existing Java WhenMappings object.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Its own table, bound to the nested Java class name and this managed type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
				Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
						"but it is still manually preserved via `[Register]`")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/AndroidUtils$WhenMappings", typeof (AndroidUtils.WhenMappings));
		}
	}
}
