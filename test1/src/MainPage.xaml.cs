using System.Text.Json;
using Microsoft.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace test1;

public partial class MainPage : ContentPage
{
    /// <summary>
    /// Set on the first Navigated event and never reset. Before that, InjectAuthData sends nothing,
    /// since no page has loaded to receive it.
    /// </summary>
    private bool _webViewReady = false;
    private JsBridge _jsBridge;
    
    public MainPage()
    {
        InitializeComponent();
        _jsBridge = new JsBridge();
        
        mainWebView.Navigated += WebView_Navigated;
        // Together with Navigated and OnAppearing, this gives InjectAuthData three triggers, so
        // data from a link reaches the page whichever event comes first.
        DeepLinkHandler.OnDeepLinkReceived += OnDeepLinkReceived;
    }

    /// <summary>
    /// Returning true always suppresses the default back action. The real decision runs later on
    /// the main thread, because reading the page URL needs an awaited script call.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                var urlStr = await mainWebView.EvaluateJavaScriptAsync("window.location.href");
                if (urlStr is not null)
                {
                    // Quote characters are removed and the text is lowercased, so the checks below
                    // ignore case.
                    var url = urlStr.Replace("\"", "").ToLower();

                    // Checks run in order and the first match wins. Any URL containing index.html
                    // or ending in '/' counts as the start page, where back asks whether to quit.
                    if (url.Contains("index.html") || url.EndsWith("/") || url.EndsWith("/wwwroot/"))
                    {
                        var answer = await DisplayAlert("Выход", "Выйти из приложения?", "Да", "Нет");
                        if (answer)
                        {
                            Application.Current?.Quit();
                        }
                    }
                    else if (url.Contains("choicebrand.html"))
                    {
                        // choicebrand.html and userinfo.html both return straight to index.html
                        // instead of going back through history.
                        await mainWebView.EvaluateJavaScriptAsync("window.location.href = 'index.html';");
                    }
                    else if (url.Contains("editor.html"))
                    {
                        // Uses the page's own goBack function when it defines one, otherwise
                        // browser history.
                        await mainWebView.EvaluateJavaScriptAsync("if(typeof goBack === 'function') { goBack(); } else { window.history.back(); }");
                    }
                    else if (url.Contains("userinfo.html"))
                    {
                        await mainWebView.EvaluateJavaScriptAsync("window.location.href = 'index.html';");
                    }
                    else
                    {
                        // Every other page steps back in the web view history instead of leaving
                        // the app.
                        await mainWebView.EvaluateJavaScriptAsync("window.history.back();");
                    }
                }
            }
            catch { }
        });
        
        return true;
    }

    /// <summary>
    /// The 500 ms delay runs before Preferences are read. InjectAuthData catches its own
    /// exceptions, which matters because an async void handler has no caller to receive them.
    /// </summary>
    private async void OnDeepLinkReceived(string url)
    {
        await Task.Delay(500);
        await InjectAuthData();
    }

    private async void WebView_Navigated(object? sender, WebNavigatedEventArgs e)
    {
        // Readiness is set before injecting, so the injection for this same navigation is not
        // skipped.
        _webViewReady = true;
        await InjectAuthData();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // After 300 ms, injects only if a navigation has already completed; the first load is
        // covered by WebView_Navigated.
        await Task.Delay(300);
        if (_webViewReady) await InjectAuthData();
    }

    /// <summary>
    /// May run several times for one link. The localStorage writes are repeatable, while
    /// authPending is cleared by the first run that sees it, so the redirect happens once per link.
    /// </summary>
    private async Task InjectAuthData()
    {
        try
        {
            var userName = Preferences.Get("userName", "");
            var userMode = Preferences.Get("userMode", "");
            bool authPending = Preferences.Get("authPending", false);
            
            var debugFullUrl = Preferences.Get("debugFullUrl", "");
            var debugParamCount = Preferences.Get("debugParamCount", "");
            var debugRawName = Preferences.Get("debugRawName", "");
            var debugRawAvatar = Preferences.Get("debugRawAvatar", "");
            var debugFinalName = Preferences.Get("debugFinalName", "");
            var debugAllParams = Preferences.Get("debugAllParams", "");
            var debugError = Preferences.Get("debugError", "");
            var debugMethodCalled = Preferences.Get("debugMethodCalled", "");
            
            // Returning here leaves authPending set, so a later trigger still performs the
            // redirect.
            if (!_webViewReady) return;
            
            var userPhoto = Preferences.Get("userPhoto", "");
            var userEmail = Preferences.Get("userEmail", "");
            
            // Each value sits inside single quotes; Esc escapes backslashes and quotes and turns
            // line breaks into spaces, so O'Neil becomes O\'Neil. Doubled braces produce literal
            // braces in the interpolated string. On userinfo.html, checkAuth is re-run so the page
            // picks up the new values.
            var js = $@"
                    (function() {{
                        localStorage.setItem('userMode', '{Esc(userMode)}');
                        localStorage.setItem('userName', '{Esc(userName)}');
                        localStorage.setItem('userPhoto', '{Esc(userPhoto)}');
                        localStorage.setItem('userEmail', '{Esc(userEmail)}');

                        localStorage.setItem('debugFullUrl', '{Esc(debugFullUrl)}');
                        localStorage.setItem('debugParamCount', '{Esc(debugParamCount)}');
                        localStorage.setItem('debugRawName', '{Esc(debugRawName)}');
                        localStorage.setItem('debugRawAvatar', '{Esc(debugRawAvatar)}');
                        localStorage.setItem('debugFinalName', '{Esc(debugFinalName)}');
                        localStorage.setItem('debugAllParams', '{Esc(debugAllParams)}');
                        localStorage.setItem('debugError', '{Esc(debugError)}');
                        localStorage.setItem('debugMethodCalled', '{Esc(debugMethodCalled)}');

                        if (window.location.href.indexOf('userinfo.html') >= 0) {{
                            if (typeof checkAuth === 'function') checkAuth();
                        }}
                        return 'ok';
                    }})();
                ";
            
            await mainWebView.EvaluateJavaScriptAsync(js);
            
            // Cleared before redirecting, so the Navigated event raised by the redirect runs
            // InjectAuthData again without redirecting a second time.
            if (authPending)
            {
                Preferences.Set("authPending", false);
                await Task.Delay(100);
                await mainWebView.EvaluateJavaScriptAsync("window.location.href = 'userinfo.html';");
            }
        }
        catch { }
    }

    /// <summary>
    /// Decides per URL whether the web view may load it. Each branch sets e.Cancel before any
    /// await, because the handler returns to its caller at the first await and only a flag set by
    /// then can stop the load.
    /// </summary>
    private async void WebView_Navigating(object? sender, WebNavigatingEventArgs e)
    {
        var url = e.Url ?? "";
        
        // saveimage matches with or without anything after it, while shareimage needs the slash
        // because the data follows it.
        if (url.StartsWith("wellaren://saveimage", StringComparison.OrdinalIgnoreCase))
        {
            e.Cancel = true;
            await HandleSaveImage(url);
            return;
        }

        if (url.StartsWith("wellaren://shareimage/", StringComparison.OrdinalIgnoreCase))
        {
            e.Cancel = true;
            await HandleShareImage(url);
            return;
        }

        if (url.StartsWith("wellaren://clearauth", StringComparison.OrdinalIgnoreCase))
        {
            e.Cancel = true;
            // ClearNativeAuth runs first, then the page's onNativeAuthCleared is called only if
            // the page defines it.
            _jsBridge.ClearNativeAuth();
            
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await mainWebView.EvaluateJavaScriptAsync("if(window.onNativeAuthCleared) { window.onNativeAuthCleared(); }");
                }
                catch { }
            });
            return;
        }
        
        // Local pages load normally, and any URL containing wwwroot is treated as local.
        if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || url.Contains("wwwroot"))
            return;
        
        // Web links are cancelled inside the web view and opened by the system instead. URLs with
        // other schemes fall through and load normally.
        if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
            url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
            e.Cancel = true;
            try
            {
                await Launcher.OpenAsync(new Uri(url));
            }
            catch { }
        }
    }

    /// <summary>
    /// The image bytes come from the localStorage key pendingSaveImageData, not from the URL. The
    /// file name starts with a default, may be replaced by the URL's fileName parameter, and is
    /// replaced again by pendingSaveImageFileName when that is not blank. Success and every failure
    /// are reported through onImageSaved or showToast.
    /// </summary>
    private async Task HandleSaveImage(string url)
    {
        try
        {
            var uri = new Uri(url);
            string query = uri.Query;
            // Uri.Query keeps the leading '?', which is dropped before splitting. Split('=', 2)
            // keeps any further '=' characters inside the value.
            if (query.StartsWith("?")) query = query.Substring(1);
            
            string fileName = "WellaRen_image.jpg";
            var pairs = query.Split('&', StringSplitOptions.RemoveEmptyEntries);
            foreach (var pair in pairs)
            {
                var kv = pair.Split('=', 2);
                string key = kv[0];
                string value = kv.Length > 1 ? kv[1] : "";
                if (key == "fileName") fileName = Uri.UnescapeDataString(value);
            }

            var base64DataJson = await mainWebView.EvaluateJavaScriptAsync(
                "localStorage.getItem('pendingSaveImageData')");
            // The script result may come back quoted or as the text null, so NormalizeJsString
            // reduces it to plain text or ''.
            string base64Data = NormalizeJsString(base64DataJson);
            
            var fileNameJson = await mainWebView.EvaluateJavaScriptAsync(
                "localStorage.getItem('pendingSaveImageFileName')");
            string jsFileName = NormalizeJsString(fileNameJson);
            
            if (!string.IsNullOrWhiteSpace(jsFileName)) fileName = jsFileName;
                
            // Empty data is turned into an exception, so it is reported through the catch path
            // below.
            if (string.IsNullOrWhiteSpace(base64Data))
                throw new Exception("Пустые данные изображения");

            // Malformed base64 throws here and is reported with its message in the catch below.
            var imageBytes = Convert.FromBase64String(base64Data);
            var savedPath = await SaveImageToGallery(imageBytes, fileName);

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // SaveImageToGalleryAndroid returns '' on any failure, so an empty path means
                    // the save failed, and the pending localStorage data is kept.
                    if (!string.IsNullOrEmpty(savedPath))
                    {
                        await mainWebView.EvaluateJavaScriptAsync(@"
                            try {
                                localStorage.removeItem('pendingSaveImageData');
                                localStorage.removeItem('pendingSaveImageFileName');
                                if(window.onImageSaved) {
                                    window.onImageSaved(true, 'Сохранено в галерею');
                                } else if(window.showToast) {
                                    showToast('✓ Сохранено в галерею');
                                }
                            } catch(e) {}
                            ");
                    }
                    else
                    {
                        await mainWebView.EvaluateJavaScriptAsync(@"
                            try {
                                if(window.onImageSaved) {
                                    window.onImageSaved(false, 'Ошибка сохранения');
                                } else if(window.showToast) {
                                    showToast('Ошибка сохранения');
                                }
                            } catch(e) {}
                            ");
                    }
                }
                catch { }
            });
        }
        catch (Exception ex)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await mainWebView.EvaluateJavaScriptAsync($@"
                            try {{
                                if(window.onImageSaved) {{
                                    window.onImageSaved(false, '{Esc(ex.Message)}');
                                }} else if(window.showToast) {{
                                    showToast('Ошибка: {Esc(ex.Message)}');
                                }}
                            }} catch(e) {{}}
                        ");
                }
                catch { }
            });
        }
    }

    private async Task<string> SaveImageToGallery(byte[] imageBytes, string fileName)
    {
        return await SaveImageToGalleryAndroid(imageBytes, fileName);
    }

    /// <summary>
    /// On Android 10 (Q) and later, writes through MediaStore into Pictures/WellaRen and returns
    /// the content URI. The entry is marked pending while the bytes are written and the flag is
    /// cleared afterwards, so galleries do not list a half-written file. Earlier versions write a
    /// file into the public Pictures/WellaRen folder, broadcast a media scan and return the
    /// absolute path. Every failure returns ''.
    /// </summary>
    private async Task<string> SaveImageToGalleryAndroid(byte[] imageBytes, string fileName)
    {
        try
        {
            var context = Android.App.Application.Context;

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Q)
            {
                var contentValues = new Android.Content.ContentValues();
                contentValues.Put(Android.Provider.MediaStore.IMediaColumns.DisplayName, fileName);
                contentValues.Put(Android.Provider.MediaStore.IMediaColumns.MimeType, "image/jpeg");
                contentValues.Put(Android.Provider.MediaStore.IMediaColumns.RelativePath, "Pictures/WellaRen");
                contentValues.Put(Android.Provider.MediaStore.MediaColumns.IsPending, 1);

                var extStorageUri = Android.Provider.MediaStore.Images.Media.ExternalContentUri;
                if (extStorageUri is null) return "";
                
                var imageUri = context.ContentResolver?.Insert(extStorageUri, contentValues);
                
                if (imageUri is not null)
                {
                    using (var stream = context.ContentResolver?.OpenOutputStream(imageUri))
                    {
                        if (stream == null) return "";
                        await stream.WriteAsync(imageBytes, 0, imageBytes.Length);
                        await stream.FlushAsync();
                    }

                    var contentValues2 = new Android.Content.ContentValues();
                    contentValues2.Put(Android.Provider.MediaStore.MediaColumns.IsPending, 0);
                    context.ContentResolver?.Update(imageUri, contentValues2, null, null);
                    
                    return imageUri.ToString() ?? "";
                }
            }
            else
            {
                var picturesDir = new Java.IO.File(
                    Android.OS.Environment.GetExternalStoragePublicDirectory(
                        Android.OS.Environment.DirectoryPictures), "WellaRen");
                
                // The folder is created on first use; Mkdirs also creates any missing parent
                // folders.
                if (!picturesDir.Exists()) picturesDir.Mkdirs();
                
                var file = new Java.IO.File(picturesDir, fileName);
                await File.WriteAllBytesAsync(file.AbsolutePath, imageBytes);
                
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionMediaScannerScanFile);
                intent.SetData(Android.Net.Uri.FromFile(file));
                context.SendBroadcast(intent);
                
                return file.AbsolutePath;
            }
        }
        catch (Exception) { }
        
        return "";
    }

    private async Task HandleShareImage(string url)
    {
        try
        {
            var base64WithTitle = url.Replace("wellaren://shareimage/", "");
            var lastSlash = base64WithTitle.LastIndexOf('/');
            string base64 = lastSlash > 0 ? base64WithTitle.Substring(0, lastSlash) : base64WithTitle;
            string title = lastSlash > 0 ? Uri.UnescapeDataString(base64WithTitle.Substring(lastSlash + 1)) : "WellaRen";
            
            var imageBytes = Convert.FromBase64String(base64);
            
            // The cache file name is always the same, so each share overwrites the previous file.
            var tempFile = Path.Combine(FileSystem.CacheDirectory, "share_image.jpg");
            await File.WriteAllBytesAsync(tempFile, imageBytes);
            
            await Share.Default.RequestAsync(new ShareFileRequest
            {
                Title = title,
                File = new ShareFile(tempFile)
            });
        }
        catch (Exception)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await mainWebView.EvaluateJavaScriptAsync("showToast('Ошибка при отправке');");
                }
                catch { }
            });
        }
    }

    /// <summary>
    /// Turns a raw script result into plain text. Blank, 'null' or 'undefined' give '', and
    /// surrounding double quotes are removed. Escaped backslashes are undone first, then escaped
    /// quotes, newlines, carriage returns and tabs. Example: a quoted result containing backslash-n
    /// becomes unquoted text with a real line break.
    /// </summary>
    private static string NormalizeJsString(string value)
    {
        if (string.IsNullOrWhiteSpace(value)) return "";
        value = value.Trim();
        if (value == "null" || value == "undefined") return "";
        if (value.Length >= 2 && value[0] == '"' && value[^1] == '"')
        {
            value = value.Substring(1, value.Length - 2);
        }
        value = value
            .Replace("\\\\", "\\")
            .Replace("\\\"", "\"")
            .Replace("\\n", "\n")
            .Replace("\\r", "\r")
            .Replace("\\t", "\t");
        return value;
    }

    /// <summary>
    /// Prepares text for a single-quoted JavaScript literal. Backslashes are doubled first, so the
    /// backslashes added before quotes are not doubled again. Line breaks become spaces, and null
    /// or empty input gives ''.
    /// </summary>
    private static string Esc(string? s)
    {
        if (string.IsNullOrEmpty(s)) return "";
        return s.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\n", " ").Replace("\r", " ");
    }
}
