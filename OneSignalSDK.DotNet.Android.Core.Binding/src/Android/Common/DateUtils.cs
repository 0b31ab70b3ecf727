/*
 * Wraps a Java date helper singleton so .NET code can get a java.text.SimpleDateFormat from it.
 * Instance reads the Java INSTANCE field through JNI. Iso8601Format then calls the Java method
 * nonvirtually on that object through the shared _members table and wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.OneSignal.Android.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.onesignal.common']/class[@name='DateUtils']"
	[global::Android.Runtime.Register ("com/onesignal/common/DateUtils", DoNotGenerateAcw=true)]
	public sealed class DateUtils : global::Java.Lang.Object {

		/// <summary>
		/// Each read fetches the Java static field again and wraps it. The class has no public
		/// constructor, so this property is the way to get an object to call Iso8601Format on.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.OneSignal.Android.Common.DateUtils Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.OneSignal.Android.Common.DateUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/onesignal/common/DateUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the bound Java type, read from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited members resolve
		/// against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wrapping constructor for an existing Java object. The transfer value decides whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal DateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.onesignal.common']/class[@name='DateUtils']/method[@name='iso8601Format' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iso8601Format", "()Ljava/text/SimpleDateFormat;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "It is expected that JNI marshaling may need to marshal all public properties.")]
		public unsafe global::Java.Text.SimpleDateFormat? Iso8601Format ()
		{
			// The method takes no arguments, so null is passed instead of an argument array and no
			// finally block is needed. TransferLocalRef gives the managed SimpleDateFormat wrapper
			// ownership of the returned local reference, and a null Java result gives null.
			const string __id = "iso8601Format.()Ljava/text/SimpleDateFormat;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static table bound to the Java class name and this managed type. It resolves the field
		/// and method keys used by Instance and Iso8601Format.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
			Justification = "TypeForwardedTo makes base type ThresholdType a Type that we cannot statically find, " +
					"but it is still manually preserved via `[Register]`")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/onesignal/common/DateUtils", typeof (DateUtils));
	}
}
