/*
 * Checks that a plain launch shows MainPage with the bundled index.html in its single web view,
 * and starts push with the application context, asking for notification permission once with true.
 */
using StandIn;
using Xunit;

namespace Tests;

public class AppStartTests
{
    [Fact]
    public void StartShowsMainPageOnIndexAndStartsPush ()
    {
        // Counted before launch because the list keeps requests from earlier tests.
        int requests = PushSdk.PermissionRequests.Count;

        var activity = AndroidStart.Launch ();

        Assert.IsType<test1.MainPage> (activity.Window.Page);
        Assert.Equal ("file:///android_asset/wwwroot/index.html", activity.WebViews.Single ().Url);
        Assert.Equal ("YOUR_ONESIGNAL_APP_ID", PushSdk.AppId);
        Assert.Same (Android.App.Application.Context, PushSdk.Context);
        Assert.IsType<test1.MainApplication> (PushSdk.Context);
        Assert.Equal (requests + 1, PushSdk.PermissionRequests.Count);
        Assert.True (PushSdk.PermissionRequests [^1]);
    }
}
