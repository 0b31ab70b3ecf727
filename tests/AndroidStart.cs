using Android.Content;
using Microsoft.Maui;
using StandIn;
using Xunit;

namespace Tests;

/// <summary>Starts the app as Android does: the application, then MainActivity with an intent.</summary>
static class AndroidStart
{
    public static MauiAppCompatActivity Launch (string? link = null)
    {
        lock (MauiDevice.Preferences)
            MauiDevice.Preferences.Clear ();
        AndroidDevice.StartApplication (typeof (test1.MainApplication));
        return (MauiAppCompatActivity) AndroidDevice.StartActivity (typeof (test1.MainActivity), Intent (link));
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
