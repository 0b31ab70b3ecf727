// Stand-in for the Android platform classes the app and the bindings use. Device behaviour (storage, version,
// broadcasts) goes to StandIn.Device.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using StandIn;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
		public string []? Categories { get; set; }
		public string? DataScheme { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Application? current;

		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			current = this;
		}

		/// <summary>The running application, as Android's runtime sets it at start.</summary>
		public static Android.Content.Context Context => current ?? throw new InvalidOperationException ("no application is running");

		public virtual void OnCreate ()
		{
		}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Android.Content.Intent? Intent { get; set; }

		protected virtual void OnCreate (Android.OS.Bundle? savedInstanceState)
		{
		}

		protected virtual void OnNewIntent (Android.Content.Intent? intent)
		{
		}

		public virtual void OnBackPressed ()
		{
		}
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		public NotificationManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public ContentResolver? ContentResolver { get; } = new ContentResolver ();

		public virtual void SendBroadcast (Intent? intent)
		{
			// Unlike Android, which delivers the intent to matching registered receivers and
			// throws on a null intent, this stub only appends the intent to
			// AndroidDevice.Broadcasts, null included, and nothing receives it.
			AndroidDevice.Broadcasts.Add (intent!);
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

		public Intent (string? action)
		{
			Action = action;
		}

		public Intent (string? action, Android.Net.Uri? uri) : this (action)
		{
			Data = uri;
		}

		public string? Action { get; }
		public Android.Net.Uri? Data { get; private set; }

		public Intent SetData (Android.Net.Uri? data)
		{
			Data = data;
			return this;
		}
	}

	public sealed class ContentValues
	{
		internal readonly Dictionary<string, object?> values = new Dictionary<string, object?> ();

		public void Put (string? key, string? value) => values [key!] = value;
		public void Put (string? key, int value) => values [key!] = value;
	}

	/// <summary>The media provider of the device stand-in: rows are files under the device's storage folder.</summary>
	public sealed class ContentResolver
	{
		public Android.Net.Uri? Insert (Android.Net.Uri url, ContentValues? values)
		{
			var row = new Dictionary<string, object?> (values!.values);
			var dir = Path.Combine (AndroidDevice.StorageRoot, (string?) row.GetValueOrDefault (Android.Provider.MediaStore.IMediaColumns.RelativePath) ?? "");
			Directory.CreateDirectory (dir);
			row ["_data"] = Path.Combine (dir, (string) row [Android.Provider.MediaStore.IMediaColumns.DisplayName]!);
			lock (AndroidDevice.MediaRows) {
				AndroidDevice.MediaRows.Add (row);
				return Android.Net.Uri.Parse (url + "/" + AndroidDevice.MediaRows.Count);
			}
		}

		static Dictionary<string, object?> Row (Android.Net.Uri uri)
		{
			var s = uri.ToString ();
			lock (AndroidDevice.MediaRows)
				return AndroidDevice.MediaRows [int.Parse (s.Substring (s.LastIndexOf ('/') + 1)) - 1];
		}

		public Stream? OpenOutputStream (Android.Net.Uri uri) => File.Create ((string) Row (uri) ["_data"]!);

		public int Update (Android.Net.Uri uri, ContentValues? values, string? where, string []? selectionArgs)
		{
			var row = Row (uri);
			foreach (var kv in values!.values)
				row [kv.Key] = kv.Value;
			// Returns 1 whatever the values and ignores where and selectionArgs, whereas Android's
			// ContentResolver.update applies the selection and returns the number of rows it
			// changed.
			return 1;
		}
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		SingleTask = 2,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenLayout = 0x100,
		ScreenSize = 0x400,
		SmallestScreenSize = 0x800,
		Density = 0x1000,
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
	}

	public enum BuildVersionCodes
	{
		Q = 29,
	}

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) AndroidDevice.SdkInt;
		}
	}

	public static class Environment
	{
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File? GetExternalStoragePublicDirectory (string? type) => new Java.IO.File (Path.Combine (AndroidDevice.StorageRoot, type!));
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public string? Scheme {
			get {
				int colon = text.IndexOf (':');
				return colon > 0 ? text.Substring (0, colon) : null;
			}
		}

		public override string ToString () => text;
	}
}

namespace Android.Util
{
	public static class Log
	{
		public static int Debug (string tag, string msg) => AndroidDevice.Log ("D", tag, msg);
		public static int Error (string tag, string msg) => AndroidDevice.Log ("E", tag, msg);
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public static class IMediaColumns
		{
			public const string DisplayName = "_display_name";
			public const string MimeType = "mime_type";
			public const string RelativePath = "relative_path";
		}

		public static class MediaColumns
		{
			public const string IsPending = "is_pending";
		}

		public static class Images
		{
			public static class Media
			{
				public static Android.Net.Uri? ExternalContentUri { get; } = Android.Net.Uri.Parse ("content://media/external/images/media");
			}
		}
	}
}

namespace Android.Service.Notification
{
	[Register ("android/service/notification/StatusBarNotification", DoNotGenerateAcw = true)]
	public class StatusBarNotification : Java.Lang.Object
	{
		public StatusBarNotification (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Views
{
	/// <summary>Present so that the namespace a binding imports exists.</summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Widget
{
	/// <summary>Present so that the namespace a binding imports exists.</summary>
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		public Toast (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
