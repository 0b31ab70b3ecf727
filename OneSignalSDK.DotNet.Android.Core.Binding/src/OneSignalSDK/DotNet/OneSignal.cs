using System;
using System.Threading.Tasks;
using Com.OneSignal.Android;
using Java.Util.Functions;

namespace OneSignalSDK.DotNet
{
	/// <summary>
	/// The app's way into the push SDK: starts it with the application's context and asks for
	/// notification permission, both through the Core binding.
	/// </summary>
	public static class OneSignal
	{
		public static NotificationsManager Notifications { get; } = new NotificationsManager ();

		public static void Initialize (string appId)
		{
			global::Com.OneSignal.Android.OneSignal.InitWithContext (global::Android.App.Application.Context, appId);
		}
	}

	public sealed class NotificationsManager
	{
		/// <summary>Completes with the user's answer, which arrives through the continuation.</summary>
		public Task<bool> RequestPermissionAsync (bool fallbackToSettings)
		{
			var consumer = new ResultConsumer ();
			global::Com.OneSignal.Android.OneSignal.Notifications.RequestPermission (fallbackToSettings, Continue.With (consumer));
			return consumer.Result.Task;
		}

		sealed class ResultConsumer : Java.Lang.Object, IConsumer
		{
			public readonly TaskCompletionSource<bool> Result = new TaskCompletionSource<bool> ();

			public void Accept (Java.Lang.Object? t)
			{
				var outcome = (ContinueResult) t!;
				if (outcome.IsSuccess)
					Result.TrySetResult (((Java.Lang.Boolean) outcome.Data!).BooleanValue ());
				else
					Result.TrySetException (new InvalidOperationException ("requestPermission failed: " + outcome.Throwable));
			}
		}
	}
}
