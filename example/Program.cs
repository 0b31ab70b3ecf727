// Plays Android's part for the app: starts its process and MainActivity (with the link given, if any), then passes
// on what the user does, one command a line:
//   open <link>    a new intent for the running activity (OnNewIntent)
//   tap <url>      the page follows a link
//   js <script>    runs a script in the page and prints its answer
//   back           the back button
//   quit           ends the example
// After each it prints the page, its localStorage, the app's Preferences and what the device was asked to do.
// Device settings: DEVICE_SDK_INT (Android API level), DEVICE_ALERT_ANSWER (yes/no), DEVICE_PERMISSION_ANSWER (yes/no).
using Android.Content;
using Microsoft.Maui;
using StandIn;

Console.OutputEncoding = System.Text.Encoding.UTF8;
AndroidDevice.SdkInt = int.TryParse (Environment.GetEnvironmentVariable ("DEVICE_SDK_INT"), out var sdk) ? sdk : AndroidDevice.SdkInt;
MauiDevice.AlertAnswer = Environment.GetEnvironmentVariable ("DEVICE_ALERT_ANSWER") == "yes";
AndroidDevice.NotificationPermissionAnswer = Environment.GetEnvironmentVariable ("DEVICE_PERMISSION_ANSWER") != "no";

AndroidDevice.StartApplication (typeof (test1.MainApplication));
var launch = args.Length > 0 ? new Intent (Intent.ActionView, Android.Net.Uri.Parse (args [0])) : new Intent (Intent.ActionMain);
var activity = (MauiAppCompatActivity) AndroidDevice.StartActivity (typeof (test1.MainActivity), launch);
var browser = activity.WebViews [0];
int links = 0, shares = 0, rows = 0, broadcasts = 0, alerts = 0;
Report ();

string? line;
while ((line = Console.ReadLine ()) != null) {
	var parts = line.Trim ().Split (' ', 2);
	var arg = parts.Length > 1 ? parts [1] : "";
	switch (parts [0]) {
	case "open": AndroidDevice.DeliverIntent (activity, new Intent (Intent.ActionView, Android.Net.Uri.Parse (arg))); break;
	case "tap": browser.Navigate (arg); break;
	case "js": Console.WriteLine ("answer: " + browser.Evaluate (arg)); break;
	case "back": activity.OnBackPressed (); break;
	case "quit": return;
	default: Console.WriteLine ("commands: open <link> | tap <url> | js <script> | back | quit"); continue;
	}
	Report ();
}

void Report ()
{
	Thread.Sleep (1000);
	Console.WriteLine ($"page: {browser.Url}");
	Console.WriteLine ("localStorage: " + string.Join (", ", browser.Storage.Items.Select (kv => $"{kv.Key}={Short (kv.Value)}")));
	lock (MauiDevice.Preferences)
		Console.WriteLine ("Preferences: " + string.Join (", ", MauiDevice.Preferences.Select (kv => $"{kv.Key}={Short (Convert.ToString (kv.Value))}")));
	foreach (var uri in MauiDevice.OpenedLinks.Skip (links))
		Console.WriteLine ($"device: opened link {uri}");
	foreach (var share in MauiDevice.SharedFiles.Skip (shares))
		Console.WriteLine ($"device: share '{share.Title}' file {share.File?.FullPath} ({new FileInfo (share.File!.FullPath).Length} bytes)");
	foreach (var row in AndroidDevice.MediaRows.Skip (rows))
		Console.WriteLine ($"device: media saved {row ["_data"]} ({new FileInfo ((string) row ["_data"]!).Length} bytes, is_pending={row ["is_pending"]})");
	foreach (var intent in AndroidDevice.Broadcasts.Skip (broadcasts))
		Console.WriteLine ($"device: broadcast {intent.Action} {intent.Data}");
	foreach (var alert in MauiDevice.Alerts.Skip (alerts))
		Console.WriteLine ($"device: alert {alert}");
	if (MauiDevice.QuitRequested)
		Console.WriteLine ("device: the app asked to quit");
	(links, shares, rows, broadcasts, alerts) = (MauiDevice.OpenedLinks.Count, MauiDevice.SharedFiles.Count, AndroidDevice.MediaRows.Count, AndroidDevice.Broadcasts.Count, MauiDevice.Alerts.Count);
}

static string Short (string? value) => value == null ? "null" : value.Length > 60 ? value.Substring (0, 57) + "..." : value;
