using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Microsoft.Maui.Storage;
using System.Collections.Generic;

namespace test1;

/// <summary>
/// SingleTask keeps a single instance, so a link arriving while the app runs goes to OnNewIntent
/// instead of creating a second activity. The listed configuration changes are handled without
/// recreating the activity. The intent filter accepts VIEW links with the wellaren scheme,
/// including links opened from a browser.
/// </summary>
[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, 
 LaunchMode = Android.Content.PM.LaunchMode.SingleTask, 
 ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | 
 Android.Content.PM.ConfigChanges.Orientation | 
 Android.Content.PM.ConfigChanges.ScreenLayout | 
 Android.Content.PM.ConfigChanges.SmallestScreenSize | 
 Android.Content.PM.ConfigChanges.Density,
 Exported = true)]
[IntentFilter(new[] { Android.Content.Intent.ActionView },
          Categories = new[] { 
              Android.Content.Intent.CategoryDefault, 
              Android.Content.Intent.CategoryBrowsable },
          DataScheme = "wellaren")]
public class MainActivity : MauiAppCompatActivity
{
    private const string TAG = "LPP-DEEPLINK";
    
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        
        // A normal launcher start also passes here; its intent has no Data, so ProcessDeepLink
        // only records the debug error and returns.
        if (Intent != null)
        {
            ProcessDeepLink(Intent);
        }
    }

    protected override void OnNewIntent(Intent intent)
    {
        base.OnNewIntent(intent);
        
        if (intent == null) return;
        
        // Replacing Intent makes later reads of the activity's Intent see this link rather than
        // the one the activity was started with.
        Intent = intent;
        ProcessDeepLink(intent);
    }

    private void ProcessDeepLink(Intent intent)
    {
        // Recorded on every call, including calls that return early below, so the debug values
        // show whether a link reached this method at all.
        Preferences.Set("debugMethodCalled", DateTime.Now.ToString("HH:mm:ss"));
        
        if (intent.Data == null)
        {
            Preferences.Set("debugError", "intent.Data is NULL");
            return;
        }

        var uri = intent.Data;
        string fullUrl = uri.ToString() ?? "";
        
        Preferences.Set("debugFullUrl", fullUrl);
        
        Log.Debug(TAG, $"=== DEEPLINK RECEIVED ===");
        // Only the part before '?' is logged, which keeps query values such as token out of this
        // log line.
        Log.Debug(TAG, $"Full URL: {fullUrl.Split('?')[0]}");

        // Any data URI with another scheme is rejected, compared case-insensitively, and the
        // stored user values stay unchanged.
        if (!string.Equals(uri.Scheme, "wellaren", StringComparison.OrdinalIgnoreCase))
        {
            Preferences.Set("debugError", $"Wrong scheme: {uri.Scheme}");
            return;
        }

        // The whole URL text is parsed rather than uri.Query, so ParseQueryString does all the '+'
        // and percent decoding itself.
        var parameters = ParseQueryString(fullUrl);
        
        Preferences.Set("debugParamCount", parameters.Count.ToString());
        Log.Debug(TAG, $"Parsed parameters count: {parameters.Count}");

        string allParams = "";
        foreach (var p in parameters)
        {
            // Keys match case-insensitively here, so a key spelled 'Token' is masked as well.
            Log.Debug(TAG, $"  {p.Key} = {(string.Equals(p.Key, "token", StringComparison.OrdinalIgnoreCase) ? "***" : p.Value)}");
            allParams += $"{p.Key}={p.Value}; ";
        }
        Preferences.Set("debugAllParams", allParams);

        // GetParam treats an empty value like a missing key, so '?provider=' still yields the
        // default 'vk'.
        string provider = GetParam(parameters, "provider", "vk");
        string name = GetParam(parameters, "name", "");
        string firstName = GetParam(parameters, "first_name", "");
        string lastName = GetParam(parameters, "last_name", "");
        string photo = GetParam(parameters, "photo", "");
        string avatar = GetParam(parameters, "avatar", "");
        string email = GetParam(parameters, "email", "");
        string userId = GetParam(parameters, "user_id", "");
        string username = GetParam(parameters, "username", "");
        string token = GetParam(parameters, "token", "");
        
        Preferences.Set("debugRawName", name);
        Preferences.Set("debugRawFirstName", firstName);
        Preferences.Set("debugRawAvatar", avatar);
        
        Log.Debug(TAG, $"Extracted: name={name}, firstName={firstName}, avatar={avatar}");

        // Example: with name empty, first_name=Anna and no last_name, the text 'Anna ' is trimmed
        // to 'Anna'. With neither name nor first_name, the fixed placeholder is used, so userName
        // is never stored empty.
        string finalName = name;
        if (string.IsNullOrWhiteSpace(finalName) && !string.IsNullOrWhiteSpace(firstName))
        {
            finalName = $"{firstName} {lastName}".Trim();
        }
        if (string.IsNullOrWhiteSpace(finalName))
        {
            finalName = "Пользователь";
        }
        
        // photo takes precedence over avatar; if both are absent, finalPhoto is ''.
        string finalPhoto = photo;
        if (string.IsNullOrWhiteSpace(finalPhoto))
        {
            finalPhoto = avatar;
        }
        
        Preferences.Set("debugFinalName", finalName);
        Preferences.Set("debugFinalPhoto", finalPhoto);
        
        Log.Debug(TAG, $"Final: userName={finalName}, userPhoto={finalPhoto}");

        // These keys are overwritten on every accepted link, so values from an earlier login are
        // replaced even when the new link omits them; for example, a missing email stores ''.
        Preferences.Set("userMode", provider);
        Preferences.Set("userName", finalName);
        Preferences.Set("userPhoto", finalPhoto);
        Preferences.Set("userEmail", email);
        
        // The comparison is exact and case-sensitive. A provider outside these four still updates
        // the common keys above but stores no id or token.
        if (provider == "vk") 
        {
            Preferences.Set("vkUserId", userId);
            Preferences.Set("vkToken", token);
        }
        else if (provider == "yandex") 
        {
            Preferences.Set("yandexUserId", userId);
        }
        else if (provider == "telegram") 
        {
            Preferences.Set("telegramUserId", userId);
            Preferences.Set("telegramUsername", username);
        }
        else if (provider == "max") 
        {
            Preferences.Set("maxUserId", userId);
            Preferences.Set("maxToken", token);
        }
        
        // InjectAuthData on the page reads and clears authPending, then redirects to
        // userinfo.html. The timestamp holds DateTime.Now ticks as text.
        Preferences.Set("authPending", true);
        Preferences.Set("authTimestamp", DateTime.Now.Ticks.ToString());

        Log.Debug(TAG, $"=== DEEPLINK PROCESSED ===");
        
        // The notification comes last, so a listener that reads Preferences sees every value
        // written above.
        DeepLinkHandler.NotifyDeepLink(fullUrl);
    }

    private Dictionary<string, string> ParseQueryString(string url)
    {
        var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        
        try
        {
            int questionMarkIndex = url.IndexOf('?');
            
            // No '?', or a '?' as the last character, means there is no query, so an empty map is
            // returned.
            if (questionMarkIndex < 0 || questionMarkIndex >= url.Length - 1)
            {
                return parameters;
            }
            
            string queryString = url.Substring(questionMarkIndex + 1);
            
            int hashIndex = queryString.IndexOf('#');
            // A fragment is cut off only when '#' is not the first character of the query.
            if (hashIndex > 0)
            {
                queryString = queryString.Substring(0, hashIndex);
            }
            
            string[] pairs = queryString.Split('&');
            
            foreach (string pair in pairs)
            {
                int equalsIndex = pair.IndexOf('=');
                if (equalsIndex > 0)
                {
                    string key = pair.Substring(0, equalsIndex);
                    string value = equalsIndex < pair.Length - 1 
                        ? pair.Substring(equalsIndex + 1) 
                        : "";
                    
                    try
                    {
                        // '+' becomes a space before percent-decoding, so an encoded '%2B' still
                        // ends up as a literal '+'. If either step throws, the value reached so
                        // far is kept.
                        value = value.Replace("+", " ");
                        value = Uri.UnescapeDataString(value);
                    }
                    catch { }
                    
                    parameters[key] = value;
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(TAG, $"Error parsing query string: {ex.Message}");
            Preferences.Set("debugParseError", ex.Message);
        }
        
        return parameters;
    }

    private string GetParam(Dictionary<string, string> parameters, string key, string defaultValue)
    {
        // Returns defaultValue for a missing key, a null value or ''. Whitespace-only values are
        // returned as they are.
        if (parameters.TryGetValue(key, out var value) && !string.IsNullOrEmpty(value))
        {
            return value;
        }
        return defaultValue;
    }
}
