/*
 * Checks that OneSignal calls reach the push recorder: Initialize passes the app id and the
 * application context, and RequestPermissionAsync returns whatever answer the device is set to
 * give.
 */
using StandIn;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests;

public class PushStartTests
{
    public PushStartTests ()
    {
        // Each test first gets an application context, since Initialize hands Application.Context
        // over.
        AndroidDevice.StartApplication (typeof (Android.App.Application));
    }

    [Fact]
    public void InitializeHandsAppIdAndApplicationContextToJavaSide ()
    {
        OneSignalSDK.DotNet.OneSignal.Initialize ("push-app-id");

        Assert.Equal ("push-app-id", PushSdk.AppId);
        Assert.Same (Android.App.Application.Context, PushSdk.Context);
    }

    [Theory]
    [InlineData (true)]
    [InlineData (false)]
    public async Task RequestPermissionGivesTheDevicesAnswer (bool answer)
    {
        AndroidDevice.NotificationPermissionAnswer = answer;

        var granted = await OneSignalSDK.DotNet.OneSignal.Notifications.RequestPermissionAsync (true).WaitAsync (TimeSpan.FromSeconds (5));

        Assert.Equal (answer, granted);
        Assert.True (PushSdk.PermissionRequests [^1]);
    }
}
