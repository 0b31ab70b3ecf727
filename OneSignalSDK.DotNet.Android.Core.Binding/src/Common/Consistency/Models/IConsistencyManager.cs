using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.Onesignal.Common.Consistency.Models {
    /// <summary>
    /// A consistency token manager that aggregates read-your-write tokens
    /// and allows for <see cref="ICondition"/> to assert their 'conditionMet' after each network response.
    /// </summary>
    [global::Android.Runtime.Register("com/onesignal/common/consistency/models/IConsistencyManager", "", "Com.Onesignal.Common.Consistency.Models.IConsistencyManagerInvoker")]
	public interface IConsistencyManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This is where the conditions dependent on this response ID will compute their conditionMet.
		/// </summary>
		[Register ("resolveConditionsWithID", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetResolveConditionsWithID_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Common.Consistency.Models.IConsistencyManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		Java.Lang.Object? ResolveConditionsWithID (string? id, global::Kotlin.Coroutines.IContinuation? p1);

		/// <summary>
		/// Sets a RYW token to be bootstrapped on subsequent API calls for the
		/// given id, key, and value.
		/// </summary>
		[Register ("setRywData", "(Ljava/lang/String;Lcom/onesignal/common/consistency/models/IConsistencyKeyEnum;Lcom/onesignal/common/consistency/RywData;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSetRywData_Ljava_lang_String_Lcom_onesignal_common_consistency_models_IConsistencyKeyEnum_Lcom_onesignal_common_consistency_RywData_Lkotlin_coroutines_Continuation_Handler:Com.Onesignal.Common.Consistency.Models.IConsistencyManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		Java.Lang.Object? SetRywData (string? id, IConsistencyKeyEnum? key, RywData? value, global::Kotlin.Coroutines.IContinuation? p3);
	}
}
