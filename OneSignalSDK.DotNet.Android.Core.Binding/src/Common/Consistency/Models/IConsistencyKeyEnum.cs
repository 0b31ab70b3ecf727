using Android.Runtime;

namespace Com.Onesignal.Common.Consistency.Models {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.onesignal.common.consistency.models']/interface[@name='IConsistencyKeyEnum']"
	[global::Android.Runtime.Register ("com/onesignal/common/consistency/models/IConsistencyKeyEnum", "", "Com.Onesignal.Common.Consistency.Models.IConsistencyKeyEnumInvoker")]
	public interface IConsistencyKeyEnum : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
