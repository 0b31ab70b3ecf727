using Microsoft.Maui;
using Microsoft.Maui.Storage;
using StandIn;
using Xunit;

namespace Tests;

public class PageCommandTests
{
    /// <summary>
    /// A short byte run that starts and ends with the JPEG start and end markers; the tests only
    /// compare it byte for byte.
    /// </summary>
    static readonly byte [] Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
    static readonly string Base64 = Convert.ToBase64String (Jpeg);

    static (MauiAppCompatActivity activity, WebViewStandIn page) OnPage (string html, string? link = null)
    {
        var activity = AndroidStart.Launch (link);
        var page = activity.WebViews.Single ();
        // With a link, sign-in moves the page to userinfo.html; waiting for that keeps it from
        // overriding the navigation below.
        if (link != null)
            AndroidStart.WaitFor (() => page.Url!.EndsWith ("/userinfo.html"));
        page.Navigate (html);
        AndroidStart.WaitFor (() => page.Url!.EndsWith ("/" + html));
        // Installed only after the page has loaded, since loading a page replaces window
        // functions.
        page.Evaluate ("window.onImageSaved = function (ok, message) { localStorage.setItem('told', ok + ' ' + message); };" +
            "window.showToast = function (message) { localStorage.setItem('told', message); };");
        return (activity, page);
    }

    static void LeaveImage (WebViewStandIn page, string fileName) =>
        page.Evaluate ($"localStorage.setItem('pendingSaveImageData', '{Base64}'); localStorage.setItem('pendingSaveImageFileName', '{fileName}');");

    [Fact]
    public void SaveImageWritesToGalleryThroughMediaStore ()
    {
        var (_, page) = OnPage ("editor.html");
        int rows = AndroidDevice.MediaRows.Count;
        LeaveImage (page, "look.jpg");

        // The fileName in the URL differs from the one left in storage, and the file is expected
        // as look.jpg, so the stored name is the one used.
        page.Navigate ("wellaren://saveimage?fileName=ignored.jpg");

        AndroidStart.WaitFor (() => page.Storage.GetItem ("told") != null);
        Assert.Equal ("true Сохранено в галерею", page.Storage.GetItem ("told"));
        var row = AndroidDevice.MediaRows [rows];
        Assert.Equal ("Pictures/WellaRen", row ["relative_path"]);
        Assert.Equal (0, row ["is_pending"]);
        Assert.Equal (Jpeg, File.ReadAllBytes (Path.Combine (AndroidDevice.StorageRoot, "Pictures/WellaRen/look.jpg")));
        // The pending image data is removed once it has been saved.
        Assert.Null (page.Storage.GetItem ("pendingSaveImageData"));
        Assert.EndsWith ("/editor.html", page.Url);
    }

    [Fact]
    public void SaveImageBelowAndroid10WritesPicturesFileAndAsksForScan ()
    {
        var (_, page) = OnPage ("editor.html");
        int broadcasts = AndroidDevice.Broadcasts.Count;
        LeaveImage (page, "old.jpg");
        // SdkInt 28 is below Android 10 (API 29), so the save writes a file under Pictures and
        // broadcasts a media scan instead of using MediaStore. The finally block resets it to 34
        // so later tests are unaffected.
        AndroidDevice.SdkInt = 28;
        try {
            page.Navigate ("wellaren://saveimage?fileName=old.jpg");
            AndroidStart.WaitFor (() => page.Storage.GetItem ("told") != null);
        } finally {
            AndroidDevice.SdkInt = 34;
        }

        var file = Path.Combine (AndroidDevice.StorageRoot, "Pictures", "WellaRen", "old.jpg");
        Assert.Equal (Jpeg, File.ReadAllBytes (file));
        var scan = AndroidDevice.Broadcasts [broadcasts];
        Assert.Equal (Android.Content.Intent.ActionMediaScannerScanFile, scan.Action);
        Assert.Equal ("file://" + file, scan.Data!.ToString ());
    }

    [Fact]
    public void SaveWithoutImageDataTellsThePageTheError ()
    {
        var (_, page) = OnPage ("editor.html");

        page.Navigate ("wellaren://saveimage?fileName=a.jpg");

        AndroidStart.WaitFor (() => page.Storage.GetItem ("told") != null);
        Assert.Equal ("false Пустые данные изображения", page.Storage.GetItem ("told"));
    }

    [Fact]
    public void ShareImageWritesCacheFileAndAsksDeviceToShare ()
    {
        var (_, page) = OnPage ("editor.html");
        int shares = MauiDevice.SharedFiles.Count;

        // Share takes the base64 data and a percent-encoded title as path segments, so My%20look
        // comes back as the title My look.
        page.Navigate ($"wellaren://shareimage/{Base64}/My%20look");

        AndroidStart.WaitFor (() => MauiDevice.SharedFiles.Count > shares);
        var share = MauiDevice.SharedFiles [shares];
        Assert.Equal ("My look", share.Title);
        Assert.Equal (Jpeg, File.ReadAllBytes (share.File!.FullPath));
    }

    [Fact]
    public void ShareOfBadBase64TellsThePageItFailed ()
    {
        var (_, page) = OnPage ("editor.html");

        page.Navigate ("wellaren://shareimage/not*base64/Title");

        AndroidStart.WaitFor (() => page.Storage.GetItem ("told") != null);
        Assert.Equal ("Ошибка при отправке", page.Storage.GetItem ("told"));
    }

    [Fact]
    public void ClearAuthForgetsTheUserAndTellsThePage ()
    {
        var (_, page) = OnPage ("userinfo.html", "wellaren://auth?provider=vk&name=Anna&user_id=1");
        page.Evaluate ("window.onNativeAuthCleared = function () { localStorage.setItem('cleared', 'yes'); };");

        page.Navigate ("wellaren://clearauth");

        AndroidStart.WaitFor (() => page.Storage.GetItem ("cleared") == "yes");
        Assert.False (Preferences.ContainsKey ("userName"));
        Assert.False (Preferences.ContainsKey ("userMode"));
        // A fresh JsBridge reads the same stored state, so it also finds no auth data after the
        // clear.
        Assert.False (new test1.JsBridge ().HasAuthData ());
        Assert.EndsWith ("/userinfo.html", page.Url);
    }

    [Fact]
    public void WebLinksOpenInBrowserAndAppPagesLoadInWebView ()
    {
        var (_, page) = OnPage ("choicebrand.html");
        int links = MauiDevice.OpenedLinks.Count;

        // An https link goes to the device browser and leaves the web view where it was, while a
        // relative page name loads inside the web view.
        page.Navigate ("https://example.com/brand");
        page.Navigate ("editor.html");

        AndroidStart.WaitFor (() => page.Url!.EndsWith ("/editor.html"));
        Assert.Equal (new Uri ("https://example.com/brand"), MauiDevice.OpenedLinks [links]);
    }

    /// <summary>
    /// Back goes to index.html from choicebrand.html and userinfo.html. From editor.html it calls
    /// the page's window.goBack when one is defined, and otherwise goes to choicebrand.html.
    /// </summary>
    [Theory]
    [InlineData ("choicebrand.html", null, "/index.html")]
    [InlineData ("userinfo.html", null, "/index.html")]
    [InlineData ("editor.html", "window.goBack = function () { window.location.href = 'userinfo.html'; };", "/userinfo.html")]
    [InlineData ("editor.html", null, "/choicebrand.html")]
    public void BackButtonLeavesPage (string html, string? script, string expected)
    {
        var (activity, page) = OnPage ("choicebrand.html");
        if (html != "choicebrand.html") {
            page.Navigate (html);
            AndroidStart.WaitFor (() => page.Url!.EndsWith ("/" + html));
        }
        if (script != null)
            page.Evaluate (script);

        activity.OnBackPressed ();

        AndroidStart.WaitFor (() => page.Url!.EndsWith (expected));
    }

    [Theory]
    [InlineData (true)]
    [InlineData (false)]
    public void BackOnIndexAsksToExit (bool answer)
    {
        var activity = AndroidStart.Launch ();
        int alerts = MauiDevice.Alerts.Count;
        // Reset first, so the wait below cannot be met by a quit left over from an earlier test.
        MauiDevice.QuitRequested = false;
        MauiDevice.AlertAnswer = answer;

        activity.OnBackPressed ();

        AndroidStart.WaitFor (() => MauiDevice.Alerts.Count > alerts && MauiDevice.QuitRequested == answer);
        Assert.StartsWith ("Выход: Выйти из приложения?", MauiDevice.Alerts [alerts]);
        Assert.EndsWith ("/index.html", activity.WebViews.Single ().Url);
    }
}
