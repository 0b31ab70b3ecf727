using Android.Content;
using Microsoft.Maui;
using StandIn;
using Xunit;

namespace Tests;

/// <summary>
/// Starts the app as Android does: the application, then MainActivity with an intent. Each start stands for a new
/// process, so the pages of earlier starts are first let finish what a deep link began and then unhooked.
/// </summary>
static class AndroidStart
{
    static DateTime settled;

    public static MauiAppCompatActivity Launch (string? link = null)
    {
        var wait = settled - DateTime.UtcNow;
        if (wait > TimeSpan.Zero)
            Thread.Sleep (wait);
        typeof (test1.DeepLinkHandler).GetField ("OnDeepLinkReceived", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!.SetValue (null, null);
        lock (MauiDevice.Preferences)
            MauiDevice.Preferences.Clear ();
        AndroidDevice.StartApplication (typeof (test1.MainApplication));
        settled = DateTime.UtcNow.AddSeconds (1);
        return (MauiAppCompatActivity) AndroidDevice.StartActivity (typeof (test1.MainActivity), Intent (link));
    }

    public static void Deliver (MauiAppCompatActivity activity, string? link)
    {
        settled = DateTime.UtcNow.AddSeconds (1);
        AndroidDevice.DeliverIntent (activity, Intent (link));
    }

    public static Intent Intent (string? link) =>
        link == null ? new Intent (Android.Content.Intent.ActionMain) : new Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse (link));

    public static void WaitFor (Func<bool> condition)
    {
        var until = DateTime.UtcNow.AddSeconds (10);
        while (!condition ()) {
            Assert.True (DateTime.UtcNow < until, "timed out");
            Thread.Sleep (20);
        }
    }
}
