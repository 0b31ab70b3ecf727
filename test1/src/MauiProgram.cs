/*
 * Builds the MAUI app with App as its root and two registered fonts. Before the build, it starts
 * the OneSignal push SDK and asks for notification permission.
 */
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Extensions.Logging;
using OneSignalSDK.DotNet;

namespace test1;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
            });

        OneSignal.Initialize("YOUR_ONESIGNAL_APP_ID");
        OneSignal.Notifications.RequestPermissionAsync(true);

        return builder.Build();
    }
}
