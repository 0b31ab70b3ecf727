/*
 * Sends sign-in deep links to MainActivity, either as the launch intent or delivered later to the
 * running activity. The tests check what reaches the web page's localStorage and the app's
 * Preferences. The theories pin down how the user name and photo are chosen from the query. They
 * also check that an intent without data, or with another scheme, leaves the stored user as it was
 * and records a debugError.
 */
using Microsoft.Maui.Storage;
using Xunit;

namespace Tests;

public class DeepLinkTests
{
    [Fact]
    public void LinkAtLaunchSignsInAndShowsUserInfo ()
    {
        var activity = AndroidStart.Launch ("wellaren://auth?provider=vk&name=Anna&photo=https://vk.com/p.jpg&email=anna@mail.ru&user_id=77&token=tok");
        var page = activity.WebViews.Single ();

        // The launch returns before sign-in has finished, so the test waits until the page has
        // moved to userinfo.html and its storage holds the name.
        AndroidStart.WaitFor (() => page.Url!.EndsWith ("/userinfo.html") && page.Storage.GetItem ("userName") == "Anna");

        Assert.Equal ("vk", page.Storage.GetItem ("userMode"));
        Assert.Equal ("https://vk.com/p.jpg", page.Storage.GetItem ("userPhoto"));
        Assert.Equal ("anna@mail.ru", page.Storage.GetItem ("userEmail"));
        Assert.Equal ("Anna", Preferences.Get ("userName", ""));
        Assert.Equal ("vk", Preferences.Get ("userMode", ""));
        Assert.Equal ("https://vk.com/p.jpg", Preferences.Get ("userPhoto", ""));
        Assert.Equal ("anna@mail.ru", Preferences.Get ("userEmail", ""));
        Assert.Equal ("77", Preferences.Get ("vkUserId", ""));
        Assert.Equal ("tok", Preferences.Get ("vkToken", ""));
        Assert.False (Preferences.Get ("authPending", true));
    }

    [Fact]
    public void LinkDeliveredLaterThroughOnNewIntentSignsIn ()
    {
        var activity = AndroidStart.Launch ();
        var page = activity.WebViews.Single ();

        AndroidStart.Deliver (activity, "wellaren://auth?provider=telegram&first_name=Ivan&user_id=5&username=ivan_t");

        AndroidStart.WaitFor (() => page.Url!.EndsWith ("/userinfo.html") && page.Storage.GetItem ("userName") == "Ivan");
        Assert.Equal ("telegram", page.Storage.GetItem ("userMode"));
        Assert.Equal ("5", Preferences.Get ("telegramUserId", ""));
        Assert.Equal ("ivan_t", Preferences.Get ("telegramUsername", ""));
    }

    /// <summary>
    /// Worked cases: name wins over first_name, and '+' becomes a space. Without name, first and
    /// last name are joined with a space. With only last_name the fallback is Пользователь.
    /// Percent-encoded UTF-8 is decoded. A fragment is not part of the name.
    /// </summary>
    [Theory]
    [InlineData ("name=Anna+Maria&first_name=X", "Anna Maria")]
    [InlineData ("first_name=Ivan&last_name=Petrov", "Ivan Petrov")]
    [InlineData ("last_name=Petrov", "Пользователь")]
    [InlineData ("name=%D0%90%D0%BD%D0%BD%D0%B0", "Анна")]
    [InlineData ("name=Anna#section", "Anna")]
    public void NameRules (string query, string expected)
    {
        var activity = AndroidStart.Launch ();

        AndroidStart.Deliver (activity, "wellaren://auth?provider=yandex&" + query);

        // This is read right after Deliver without waiting, so these cases expect the name to be
        // stored before Deliver returns.
        Assert.Equal (expected, Preferences.Get ("userName", ""));
    }

    [Theory]
    [InlineData ("photo=p.jpg&avatar=a.jpg", "p.jpg")]
    [InlineData ("avatar=a.jpg", "a.jpg")]
    public void PhotoFromPhotoElseAvatar (string query, string expected)
    {
        var activity = AndroidStart.Launch ();

        AndroidStart.Deliver (activity, "wellaren://auth?provider=max&name=M&" + query);

        Assert.Equal (expected, Preferences.Get ("userPhoto", ""));
    }

    [Theory]
    [InlineData (null, "intent.Data is NULL")]
    [InlineData ("https://example.com/auth?name=Eve", "Wrong scheme: https")]
    public void IntentThatIsNoSignInLeavesUserUnchanged (string? link, string error)
    {
        // The launch first signs Anna in, so an unchanged userName shows the second intent was
        // turned away.
        var activity = AndroidStart.Launch ("wellaren://auth?provider=vk&name=Anna");

        AndroidStart.Deliver (activity, link);

        Assert.Equal ("Anna", Preferences.Get ("userName", ""));
        Assert.Equal (error, Preferences.Get ("debugError", ""));
    }
}
