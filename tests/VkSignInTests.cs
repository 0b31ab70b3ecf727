/*
 * Tests VkAuthService against the VkServer, which a class fixture starts once for all tests and
 * disposes at the end. Each test launches the app fresh, empties SecureStorage and stores the
 * server's client secret under vk_client_secret, since the token request must carry it.
 * MauiDevice.WebAuthenticatorUser plays the user in the browser: it is given the authorize URL and
 * returns the callback URI. The last two tests cover LogHelper and JsBridge.HasAuthData and do not
 * use the server.
 */
using Microsoft.Maui.Storage;
using StandIn;
using WellaRen.Services;
using Xunit;

namespace Tests;

public sealed class VkSignInTests : IClassFixture<VkSignInTests.Service>
{
    /// <summary>
    /// Shared by all tests in the class, so the run has one proxy and one trusted CA rather than
    /// one per test.
    /// </summary>
    public sealed class Service : IDisposable
    {
        public VkServer Vk { get; } = new VkServer ();
        public void Dispose () => Vk.Dispose ();
    }

    static readonly VkUser Anna = new (1001, "Anna", "Karenina", "https://vk.com/anna_200.jpg");
    readonly VkServer vk;
    readonly Xunit.Abstractions.ITestOutputHelper output;

    public VkSignInTests (Service service, Xunit.Abstractions.ITestOutputHelper output)
    {
        vk = service.Vk;
        this.output = output;
        AndroidStart.Launch ();
        SecureStorage.Default.RemoveAll ();
        SecureStorage.Default.SetAsync ("vk_client_secret", vk.ClientSecret).Wait ();
    }

    [Fact]
    public async Task SignInLoadsProfileAndRestoresInNewService ()
    {
        Uri? asked = null;
        // vk.SignIn records a code for Anna and returns the redirect that carries it, while asked
        // keeps the URL the service opened.
        MauiDevice.WebAuthenticatorUser = (url, callback) => Task.FromResult<Uri?> (vk.SignIn (asked = url, Anna));

        var result = await new VkAuthService ().LoginAsync ();
        output.WriteLine ($"signed in: {result.User?.FullName} (id {result.User?.Id}, photo {result.User?.PhotoUrl})");

        Assert.True (result.Success, result.Error);
        Assert.Equal ("Anna Karenina", result.User!.FullName);
        Assert.Equal (1001, result.User.Id);
        Assert.Equal ("https://vk.com/anna_200.jpg", result.User.PhotoUrl);
        Assert.StartsWith ("https://oauth.vk.com/authorize?", asked!.ToString ());
        // A new service has no in-memory state, so a successful restore proves the session was
        // saved to storage.
        var restored = new VkAuthService ();
        Assert.True ((await restored.TryRestoreSessionAsync ()).Success);
        Assert.True (restored.IsAuthenticated);
        Assert.Equal ("Anna Karenina", restored.CurrentUser!.FullName);
        Assert.NotNull (restored.AccessToken);
    }

    [Theory]
    [InlineData (null, "Авторизация отменена")]
    [InlineData ("wellaren://vk-callback?state=1", "Не получен код авторизации")]
    public async Task SignInWithoutCodeFails (string? callback, string error)
    {
        // A null result stands for the user cancelling, and a callback without a code stands for a
        // redirect that lost it.
        MauiDevice.WebAuthenticatorUser = (url, cb) => Task.FromResult (callback == null ? null : new Uri (callback));

        var service = new VkAuthService ();
        var result = await service.LoginAsync ();

        Assert.False (result.Success);
        Assert.Equal (error, result.Error);
        Assert.False (service.IsAuthenticated);
    }

    [Fact]
    public async Task UnknownCodeIsRefusedByTheService ()
    {
        MauiDevice.WebAuthenticatorUser = (url, cb) => Task.FromResult<Uri?> (new Uri ("wellaren://vk-callback?code=made-up"));

        var service = new VkAuthService ();
        var result = await service.LoginAsync ();

        Assert.False (result.Success);
        // The server refuses an unknown code with 401, the error text carries that status, and
        // nothing is stored.
        Assert.Contains ("401", result.Error);
        Assert.Null (service.AccessToken);
        Assert.Null (await SecureStorage.Default.GetAsync ("vk_access_token"));
    }

    [Theory]
    [InlineData ("1001", null)]
    [InlineData ("not-a-number", "Anna")]
    public async Task StoredSessionThatIsIncompleteDoesNotRestore (string userId, string? firstName)
    {
        await SecureStorage.Default.SetAsync ("vk_access_token", "token");
        await SecureStorage.Default.SetAsync ("vk_user_id", userId);
        if (firstName != null)
            await SecureStorage.Default.SetAsync ("vk_first_name", firstName);

        var service = new VkAuthService ();

        Assert.False ((await service.TryRestoreSessionAsync ()).Success);
        Assert.Null (service.CurrentUser);
        Assert.Equal ("token", service.AccessToken);
    }

    [Fact]
    public async Task LogoutLeavesNothingToRestore ()
    {
        MauiDevice.WebAuthenticatorUser = (url, callback) => Task.FromResult<Uri?> (vk.SignIn (url, Anna));
        var service = new VkAuthService ();
        Assert.True ((await service.LoginAsync ()).Success);

        service.Logout ();

        Assert.False (service.IsAuthenticated);
        Assert.False ((await new VkAuthService ().TryRestoreSessionAsync ()).Success);
    }

    [Fact]
    public void LogIsWrittenReadAndCleared ()
    {
        test1.LogHelper.Clear ();

        test1.LogHelper.Log ("first");
        test1.LogHelper.Log ("second");

        var lines = test1.LogHelper.GetLogs ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal (2, lines.Length);
        // Each log line starts with the time of day in brackets, down to the millisecond.
        Assert.Matches (@"^\[\d\d:\d\d:\d\d\.\d{3}\] first$", lines [0]);
        Assert.EndsWith ("] second", lines [1]);
        test1.LogHelper.Clear ();
        Assert.Equal ("No logs", test1.LogHelper.GetLogs ());
    }

    [Theory]
    [InlineData ("", "vk", false)]
    [InlineData ("Anna", "", true)]
    public void HasAuthDataIsDecidedByUserName (string userName, string userMode, bool expected)
    {
        Preferences.Set ("userName", userName);
        Preferences.Set ("userMode", userMode);

        Assert.Equal (expected, new test1.JsBridge ().HasAuthData ());
    }
}
