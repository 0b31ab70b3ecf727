// Stand-in for the Android device: its settings (Android version, the user's answer to the notification permission
// prompt, the storage folder) and what the device was asked to do (broadcasts, media rows, log lines). It also plays
// Android's part in starting the app: the application first, then activities with their intents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Runtime;

namespace StandIn
{
	public static class AndroidDevice
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>The device's Android API level.</summary>
		public static int SdkInt { get; set; } = 34;

		/// <summary>What the user answers when the app asks for notification permission.</summary>
		public static bool NotificationPermissionAnswer { get; set; } = true;

		/// <summary>The device's shared storage; per run.</summary>
		public static string StorageRoot { get; set; } = Path.Combine (Path.GetTempPath (), "android-device-" + Environment.ProcessId);

		public static List<Android.Content.Intent> Broadcasts { get; } = new List<Android.Content.Intent> ();
		public static List<Dictionary<string, object?>> MediaRows { get; } = new List<Dictionary<string, object?>> ();
		public static List<string> Logcat { get; } = new List<string> ();

		internal static int Log (string level, string tag, string msg)
		{
			var line = $"{level}/{tag}: {msg}";
			lock (Logcat)
				Logcat.Add (line);
			return line.Length;
		}

		/// <summary>As Android starts a process: the Java application object, then its managed peer, then OnCreate.</summary>
		public static Android.App.Application StartApplication (Type applicationType)
		{
			var handle = Jvm.New (Jvm.ClassFor (applicationType)).Handle;
			var app = (Android.App.Application) Activator.CreateInstance (applicationType, Any, null, new object [] { handle, JniHandleOwnership.TransferLocalRef }, null)!;
			app.OnCreate ();
			return app;
		}

		public static Android.App.Activity StartActivity (Type activityType, Android.Content.Intent intent)
		{
			var activity = (Android.App.Activity) Activator.CreateInstance (activityType)!;
			activity.Intent = intent;
			activityType.GetMethod ("OnCreate", Any)!.Invoke (activity, new object? [] { null });
			return activity;
		}

		/// <summary>An intent for a running single-task activity.</summary>
		public static void DeliverIntent (Android.App.Activity activity, Android.Content.Intent intent)
		{
			activity.GetType ().GetMethod ("OnNewIntent", Any)!.Invoke (activity, new object [] { intent });
		}
	}
}
