// Stand-in for the Android implementations of MAUI Essentials on this device: Preferences and SecureStorage in memory,
// FileSystem folders under a per-run folder, Launcher and Share recording what the device was asked to open or share,
// WebAuthenticator and alerts answered by the device's user (settings here), DeviceInfo reporting Android, and the
// main thread running actions inline. Installed as Android's platform layer installs them, when the application starts.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

namespace StandIn
{
	/// <summary>What the device's user answers, and what the app asked of the device.</summary>
	public static class MauiDevice
	{
		public static bool AlertAnswer { get; set; }
		public static bool QuitRequested { get; set; }
		public static List<string> Alerts { get; } = new List<string> ();
		public static List<Uri> OpenedLinks { get; } = new List<Uri> ();
		public static List<ShareFileRequest> SharedFiles { get; } = new List<ShareFileRequest> ();
		public static Dictionary<string, object?> Preferences { get; } = new Dictionary<string, object?> ();
		public static Dictionary<string, string> SecureStorage { get; } = new Dictionary<string, string> ();

		/// <summary>The user in the browser sign-in: given the sign-in URL and the callback URL, the callback they come back with; null cancels.</summary>
		public static Func<Uri, Uri, Task<Uri?>> WebAuthenticatorUser { get; set; } = (url, callback) => Task.FromResult<Uri?> (null);

		public static string RunFolder { get; } = Path.Combine (Path.GetTempPath (), "maui-device-" + Environment.ProcessId);

		internal static bool Answer (AlertArguments alert)
		{
			lock (Alerts)
				Alerts.Add ($"{alert.Title}: {alert.Message} [{alert.Accept}/{alert.Cancel}] -> {(AlertAnswer ? alert.Accept : alert.Cancel)}");
			return AlertAnswer;
		}
	}

	static class Essentials
	{
		internal static void Install ()
		{
			Set (typeof (Preferences), "SetDefault", new PreferencesStandIn ());
			Set (typeof (SecureStorage), "SetDefault", new SecureStorageStandIn ());
			Set (typeof (Launcher), "SetDefault", new LauncherStandIn ());
			Set (typeof (Share), "SetDefault", new ShareStandIn ());
			Set (typeof (WebAuthenticator), "SetDefault", new WebAuthenticatorStandIn ());
			Set (typeof (FileSystem), "SetCurrent", new FileSystemStandIn ());
			Set (typeof (DeviceInfo), "SetCurrent", new DeviceInfoStandIn ());
			typeof (MainThread).GetMethod ("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
				.Invoke (null, new object [] { (Func<bool>) (() => true), (Action<Action>) (action => action ()) });
		}

		static void Set (Type api, string method, object implementation) =>
			api.GetMethod (method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke (null, new [] { implementation });
	}

	sealed class PreferencesStandIn : IPreferences
	{
		static Dictionary<string, object?> Store => MauiDevice.Preferences;

		/// <summary>
		/// Shared containers are simulated by prefixing the key with the shared name and a slash
		/// inside one dictionary, whereas MAUI on Android keeps each shared name in its own
		/// SharedPreferences file; a default key that itself contains a slash is therefore skipped
		/// by Clear with no name.
		/// </summary>
		static string Key (string key, string? sharedName) => sharedName == null ? key : sharedName + "/" + key;

		public bool ContainsKey (string key, string? sharedName = null)
		{
			lock (Store)
				return Store.ContainsKey (Key (key, sharedName));
		}

		public void Remove (string key, string? sharedName = null)
		{
			lock (Store)
				Store.Remove (Key (key, sharedName));
		}

		public void Clear (string? sharedName = null)
		{
			lock (Store)
				foreach (var key in Store.Keys.Where (k => sharedName == null ? !k.Contains ('/') : k.StartsWith (sharedName + "/")).ToList ())
					Store.Remove (key);
		}

		public void Set<T> (string key, T value, string? sharedName = null)
		{
			// A null value is stored as an entry here, whereas MAUI on Android removes the key
			// when null is set.
			lock (Store)
				Store [Key (key, sharedName)] = value;
		}

		public T Get<T> (string key, T defaultValue, string? sharedName = null)
		{
			lock (Store)
				return Store.TryGetValue (Key (key, sharedName), out var value) && value is T t ? t : defaultValue;
		}
	}

	sealed class SecureStorageStandIn : ISecureStorage
	{
		static Dictionary<string, string> Store => MauiDevice.SecureStorage;

		public Task<string?> GetAsync (string key)
		{
			lock (Store)
				return Task.FromResult (Store.TryGetValue (key, out var value) ? value : null);
		}

		public Task SetAsync (string key, string value)
		{
			lock (Store)
				Store [key] = value;
			return Task.CompletedTask;
		}

		public bool Remove (string key)
		{
			lock (Store)
				return Store.Remove (key);
		}

		public void RemoveAll ()
		{
			lock (Store)
				Store.Clear ();
		}
	}

	sealed class LauncherStandIn : ILauncher
	{
		/// <summary>
		/// Answers true for every URI, whereas MAUI on Android asks the package manager whether
		/// some app can handle it.
		/// </summary>
		public Task<bool> CanOpenAsync (Uri uri) => Task.FromResult (true);

		public Task<bool> OpenAsync (Uri uri)
		{
			lock (MauiDevice.OpenedLinks)
				MauiDevice.OpenedLinks.Add (uri);
			return Task.FromResult (true);
		}

		public Task<bool> OpenAsync (OpenFileRequest request) => throw new NotSupportedException ("opening files is not provided by the device stand-in");

		public Task<bool> TryOpenAsync (Uri uri) => OpenAsync (uri);
	}

	sealed class ShareStandIn : IShare
	{
		public Task RequestAsync (ShareTextRequest request) => throw new NotSupportedException ("sharing text is not provided by the device stand-in");

		public Task RequestAsync (ShareFileRequest request)
		{
			lock (MauiDevice.SharedFiles)
				MauiDevice.SharedFiles.Add (request);
			return Task.CompletedTask;
		}

		public Task RequestAsync (ShareMultipleFilesRequest request) => throw new NotSupportedException ("sharing several files is not provided by the device stand-in");
	}

	sealed class WebAuthenticatorStandIn : IWebAuthenticator
	{
		public Task<WebAuthenticatorResult> AuthenticateAsync (WebAuthenticatorOptions webAuthenticatorOptions) => AuthenticateAsync (webAuthenticatorOptions, CancellationToken.None);

		/// <summary>As on Android: a closed browser cancels the task; the callback's query and fragment become the properties.</summary>
		public async Task<WebAuthenticatorResult> AuthenticateAsync (WebAuthenticatorOptions webAuthenticatorOptions, CancellationToken cancellationToken)
		{
			var callback = await MauiDevice.WebAuthenticatorUser (webAuthenticatorOptions.Url!, webAuthenticatorOptions.CallbackUrl!)
				?? throw new TaskCanceledException ("the user closed the browser");
			return new WebAuthenticatorResult (callback);
		}
	}

	sealed class FileSystemStandIn : IFileSystem
	{
		public string CacheDirectory => Directory.CreateDirectory (Path.Combine (MauiDevice.RunFolder, "cache")).FullName;
		public string AppDataDirectory => Directory.CreateDirectory (Path.Combine (MauiDevice.RunFolder, "files")).FullName;

		/// <summary>
		/// Package files come from the build output folder here, not from the APK's assets as on
		/// Android.
		/// </summary>
		public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (Path.Combine (AppContext.BaseDirectory, filename)));

		public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (Path.Combine (AppContext.BaseDirectory, filename)));
	}

	sealed class DeviceInfoStandIn : IDeviceInfo
	{
		public string Model => "stand-in";
		public string Manufacturer => "stand-in";
		public string Name => "stand-in";
		/// <summary>
		/// Gives the API level, whereas MAUI on Android gives the release version string.
		/// </summary>
		public string VersionString => AndroidDevice.SdkInt.ToString ();
		public Version Version => new Version (AndroidDevice.SdkInt, 0);
		public DevicePlatform Platform => DevicePlatform.Android;
		public DeviceIdiom Idiom => DeviceIdiom.Phone;
		public DeviceType DeviceType => DeviceType.Physical;
	}
}
