using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace Com.OneSignal.Android.User.State {
    /// <summary>
    /// Observes a user's state changing.
    /// </summary>
    [global::Android.Runtime.Register("com/onesignal/user/state/IUserStateObserver", "", "Com.OneSignal.Android.User.State.IUserStateObserverInvoker")]
	public interface IUserStateObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// Fired when user-level properties is changing.
		/// </summary>
		/// <param name="state">
		/// The changes captured by <see cref="UserChangedState" />.
		/// </param>
		[Register ("onUserStateChange", "(Lcom/onesignal/user/state/UserChangedState;)V", "GetOnUserStateChange_Lcom_onesignal_user_state_UserChangedState_Handler:Com.OneSignal.Android.User.State.IUserStateObserverInvoker, OneSignalSDK.DotNet.Android.Core.Binding")]
		void OnUserStateChange (UserChangedState? state);
	}
}
