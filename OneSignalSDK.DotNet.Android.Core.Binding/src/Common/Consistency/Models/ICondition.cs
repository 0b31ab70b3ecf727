using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.Onesignal.Common.Consistency.Models {
    /// <summary>
    /// A 'condition' gating the resolution of the ID pair, where the server does not
    /// guarantee the ID preexistence. i.e. if the ID pair contains an ID generated
    /// directly from the SDK, the server can only guarantee that ID's existence through
    /// some gating mechanism/condition.
    /// 
    /// A common occurrence of this is when the application creates a new user and sets a Tag, all before
    /// the user entity exists on the server. In this case, the set tags call is gated by a 'User Creation'
    /// condition, meaning that the transactions that rely on the user existing prior will wait until
    /// that 'User Creation' condition is resolved by receiving those transactions in the response.
    /// </summary>
    [global::Android.Runtime.Register("com/onesignal/common/consistency/models/ICondition", "", "Com.Onesignal.Common.Consistency.Models.IConditionInvoker")]
	public interface ICondition : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The unique identifier of the condition. Does not need to be globally unique
		/// </summary>
		string? Id {
			// The Id getter binds to the Java getId method, which takes no arguments, and its
			// connector must keep the exact handler, invoker type and assembly names. GetRywData
			// and IsMet below take tokens indexed first by a string id and then by
			// IConsistencyKeyEnum, each mapping to RywData. Every level of that nested map is
			// declared nullable, so entries may be null.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Onesignal.Common.Consistency.Models.IConditionInvoker, OneSignalSDK.DotNet.Android.Core.Binding")] get;
		}

		/// <summary>
		/// If the transaction was sent to the server while a condition was preventing its execution,
		/// the RYW data for this condition should populate the outbound transactions header to alert the server
		/// that the condition was already met when the transaction was sent to the server. This method
		/// is expected to return the necessary RYW data.
		/// </summary>
		[Register ("getRywData", "(Ljava/util/Map;)Lcom/onesignal/common/consistency/RywData;", "GetGetRywData_Ljava_util_Map_Handler:Com.Onesignal.Common.Consistency.Models.IConditionInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		RywData GetRywData (global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IDictionary<IConsistencyKeyEnum?, RywData?>?>? indexedTokens);

		/// <summary>
		/// This method returns <c>true</c> when the condition is met, and all transaction that were previously blocked
		/// from executing can now proceed.
		/// </summary>
		[Register ("isMet", "(Ljava/util/Map;)Z", "GetIsMet_Ljava_util_Map_Handler:Com.Onesignal.Common.Consistency.Models.IConditionInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		bool IsMet (global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IDictionary<IConsistencyKeyEnum?, RywData?>?>? indexedTokens);
	}
}
