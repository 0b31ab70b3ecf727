/*
 * Maps the Java location manager interface. It has a Shared boolean property bound to isShared and
 * setShared, and RequestPermission, which takes a Kotlin continuation and returns a Java object.
 */
using Android.Runtime;
using Com.OneSignal.Android.Location;
using Java.Interop;

namespace Com.OneSignal.Android.Location
{
	[global::Android.Runtime.Register("com/onesignal/location/ILocationManager", "", "Com.OneSignal.Android.Location.ILocationManagerInvoker")]
	public interface ILocationManager : global::Android.Runtime.IJavaObject {
		
		bool Shared {
			[global::Android.Runtime.Register("isShared", "()Z", "GetIsSharedHandler:Com.OneSignal.Android.Location.ILocationManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			get;
			[global::Android.Runtime.Register("setShared", "(Z)V", "GetSetShared_ZHandler:Com.OneSignal.Android.Location.ILocationManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
			set;
		}
		
		/// <summary>
		/// The (Lkotlin/coroutines/Continuation;)Ljava/lang/Object; signature is the form Kotlin
		/// gives suspend functions for Java callers. The returned object is either the result or a
		/// marker that the call suspended, in which case the outcome arrives later through p0.
		/// </summary>
		[global::Android.Runtime.Register("requestPermission", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRequestPermission_Lkotlin_coroutines_Continuation_Handler:Com.OneSignal.Android.Location.ILocationManagerInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		global::Java.Lang.Object? RequestPermission (global::Kotlin.Coroutines.IContinuation? p0);
	}
}
