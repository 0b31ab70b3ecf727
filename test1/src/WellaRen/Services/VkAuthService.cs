/*
 * Signs a user in with VK through an OAuth authorization-code flow and keeps the session in
 * SecureStorage. LoginAsync opens the browser through WebAuthenticator, ExchangeCodeForTokenAsync
 * trades the returned code for an access token, and LoadUserProfileAsync fetches the name and
 * photo; each step runs only if the one before succeeded. The token, user id and profile fields
 * are saved under fixed keys that TryRestoreSessionAsync reads back and Logout removes, so all
 * three must use the same keys. Login and restore report failure through a VkAuthResult with
 * Success false.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Authentication;

namespace WellaRen.Services;

public class VkAuthService
{
    /// <summary>
    /// One client per service instance, reused for the token and profile requests.
    /// </summary>
    private readonly HttpClient _httpClient;
    
    // Замените на ваш Client ID из VK Developers
    private const string ClientId = "YOUR_VK_CLIENT_ID";
    // SecureStorage key of the client secret: it is put there on the device and never built into the app.
    private const string ClientSecretKey = "vk_client_secret";
    /// <summary>
    /// Passed to WebAuthenticator as the callback URI and sent in both the authorize and token
    /// requests; OAuth requires the token request's redirect_uri to match the one used to get the
    /// code.
    /// </summary>
    private const string RedirectUri = "wellaren://vk-callback";
    private const string Scope = "email,photos"; // Запрашиваем email и фото
    
    public VkAuthService()
    {
        _httpClient = new HttpClient();
    }

    /// <summary>
    /// Set only once a profile is loaded or restored; IsAuthenticated depends on it alone, so a
    /// token without a profile still counts as signed out.
    /// </summary>
    public VkUserProfile? CurrentUser { get; private set; }
    public bool IsAuthenticated => CurrentUser != null;
    public string? AccessToken { get; private set; }

    /// <summary>
    /// Запускает OAuth авторизацию через VK
    /// </summary>
    public async Task<VkAuthResult> LoginAsync()
    {
        // response_type=code makes VK put a one-time code on the redirect rather than a token,
        // which is why a second request is needed.
        try
        {
            // Формируем URL для авторизации
            var authUrl = $"https://oauth.vk.com/authorize?" +
                $"client_id={ClientId}&" +
                $"redirect_uri={Uri.EscapeDataString(RedirectUri)}&" +
                $"display=mobile&" +
                $"scope={Scope}&" +
                $"response_type=code&" +
                $"v=5.131";

            // Открываем окно авторизации
            var authResult = await WebAuthenticator.Default.AuthenticateAsync(
                new Uri(authUrl),
                new Uri(RedirectUri));

            // Получаем код авторизации
            if (authResult.Properties.TryGetValue("code", out var code))
            {
                // Обмениваем код на токен
                return await ExchangeCodeForTokenAsync(code);
            }

            // Reached when the callback carries no code property, such as an OAuth error redirect.
            return new VkAuthResult { Success = false, Error = "Не получен код авторизации" };
        }
        catch (TaskCanceledException)
        {
            // WebAuthenticator throws this when the user closes the browser; it sits ahead of the
            // general handler so cancellation gets its own message.
            return new VkAuthResult { Success = false, Error = "Авторизация отменена" };
        }
        catch (Exception ex)
        {
            return new VkAuthResult { Success = false, Error = ex.Message };
        }
    }

    /// <summary>
    /// Reads the client secret from SecureStorage on each call; if none is stored, the
    /// interpolation inserts an empty string.
    /// </summary>
    private async Task<VkAuthResult> ExchangeCodeForTokenAsync(string code)
    {
        try
        {
            var tokenUrl = $"https://oauth.vk.com/access_token?" +
                $"client_id={ClientId}&" +
                $"client_secret={await SecureStorage.Default.GetAsync(ClientSecretKey)}&" +
                $"redirect_uri={Uri.EscapeDataString(RedirectUri)}&" +
                $"code={code}";

            var response = await _httpClient.GetFromJsonAsync<VkTokenResponse>(tokenUrl);

            // A parsed reply without access_token still counts as failure; its error field, when
            // present, becomes the message.
            if (response != null && !string.IsNullOrEmpty(response.AccessToken))
            {
                AccessToken = response.AccessToken;
                
                // Сохраняем токен
                await SecureStorage.Default.SetAsync("vk_access_token", AccessToken);
                // Saved as text; TryRestoreSessionAsync parses it back with long.Parse.
                await SecureStorage.Default.SetAsync("vk_user_id", response.UserId.ToString());

                // Получаем информацию о пользователе
                return await LoadUserProfileAsync(response.UserId);
            }

            return new VkAuthResult { Success = false, Error = response?.Error ?? "Ошибка получения токена" };
        }
        catch (Exception ex)
        {
            return new VkAuthResult { Success = false, Error = ex.Message };
        }
    }

    /// <summary>
    /// Uses the token already held in AccessToken, so it must run after that property is set.
    /// </summary>
    private async Task<VkAuthResult> LoadUserProfileAsync(long userId)
    {
        try
        {
            var userUrl = $"https://api.vk.com/method/users.get?" +
                $"user_ids={userId}&" +
                $"fields=photo_200,first_name,last_name&" +
                $"access_token={AccessToken}&" +
                $"v=5.131";

            var usersResponse = await _httpClient.GetFromJsonAsync<VkUsersResponse>(userUrl);

            // The null-conditional chain makes this false when the body or its array is missing,
            // so those cases fall to the failure result.
            if (usersResponse?.Response?.Length > 0)
            {
                var userData = usersResponse.Response[0];
                
                CurrentUser = new VkUserProfile
                {
                    Id = userData.Id,
                    FirstName = userData.FirstName,
                    LastName = userData.LastName,
                    PhotoUrl = userData.Photo200
                };

                // Сохраняем данные пользователя
                await SecureStorage.Default.SetAsync("vk_first_name", CurrentUser.FirstName);
                await SecureStorage.Default.SetAsync("vk_last_name", CurrentUser.LastName);
                // A null PhotoUrl is stored as an empty string, so a restored session has PhotoUrl
                // empty rather than null.
                await SecureStorage.Default.SetAsync("vk_photo_url", CurrentUser.PhotoUrl ?? "");

                return new VkAuthResult { Success = true, User = CurrentUser };
            }

            return new VkAuthResult { Success = false, Error = "Не удалось загрузить профиль" };
        }
        catch (Exception ex)
        {
            return new VkAuthResult { Success = false, Error = ex.Message };
        }
    }

    /// <summary>
    /// Восстановить сессию из сохранённых данных
    /// </summary>
    public async Task<VkAuthResult> TryRestoreSessionAsync()
    {
        try
        {
            // No request is made here; the stored token is reused without checking it with VK.
            var token = await SecureStorage.Default.GetAsync("vk_access_token");
            var userIdStr = await SecureStorage.Default.GetAsync("vk_user_id");

            if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(userIdStr))
            {
                AccessToken = token;
                
                var firstName = await SecureStorage.Default.GetAsync("vk_first_name");
                var lastName = await SecureStorage.Default.GetAsync("vk_last_name");
                var photoUrl = await SecureStorage.Default.GetAsync("vk_photo_url");

                // AccessToken is already set at this point, so a restore that fails on a missing
                // first name leaves the token in memory while CurrentUser stays null.
                if (!string.IsNullOrEmpty(firstName))
                {
                    // long.Parse throws on a malformed id; the empty catch turns that into Success
                    // false with Error null.
                    CurrentUser = new VkUserProfile
                    {
                        Id = long.Parse(userIdStr),
                        FirstName = firstName,
                        LastName = lastName ?? "",
                        PhotoUrl = photoUrl
                    };
                    
                    return new VkAuthResult { Success = true, User = CurrentUser };
                }
            }
        }
        catch { }

        return new VkAuthResult { Success = false };
    }

    /// <summary>
    /// Clears memory state, then the five keys written during login; the client secret key is kept.
    /// </summary>
    public void Logout()
    {
        CurrentUser = null;
        AccessToken = null;
        
        SecureStorage.Default.Remove("vk_access_token");
        SecureStorage.Default.Remove("vk_user_id");
        SecureStorage.Default.Remove("vk_first_name");
        SecureStorage.Default.Remove("vk_last_name");
        SecureStorage.Default.Remove("vk_photo_url");
    }
}

public class VkAuthResult
{
    public bool Success { get; set; }
    public string? Error { get; set; }
    public VkUserProfile? User { get; set; }
}

public class VkUserProfile
{
    public long Id { get; set; }
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string? PhotoUrl { get; set; }
    /// <summary>
    /// Trim drops the joining space when one part is empty, e.g. a first name alone gives just that
    /// name.
    /// </summary>
    public string FullName => $"{FirstName} {LastName}".Trim();
}

public class VkUsersResponse
{
    [System.Text.Json.Serialization.JsonPropertyName("response")]
    public VkUserData[]? Response { get; set; }
}

/// <summary>
/// On failure VK sends error instead of access_token, and UserId then stays 0.
/// </summary>
public class VkTokenResponse
{
    [System.Text.Json.Serialization.JsonPropertyName("access_token")]
    public string? AccessToken { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("user_id")]
    public long UserId { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("error")]
    public string? Error { get; set; }
}

public class VkUserData
{
    [System.Text.Json.Serialization.JsonPropertyName("id")]
    public long Id { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("first_name")]
    public string FirstName { get; set; } = "";

    [System.Text.Json.Serialization.JsonPropertyName("last_name")]
    public string LastName { get; set; } = "";

    [System.Text.Json.Serialization.JsonPropertyName("photo_200")]
    public string? Photo200 { get; set; }
}
