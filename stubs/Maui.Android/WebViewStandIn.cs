// Stand-in for Android's WebView behind a MAUI WebView: a browser without a renderer. Pages load from the app's
// wwwroot as shipped with the build (file:///android_asset/), a missing page fails the load. Each page gets a fresh
// JavaScript context (Jint) with window, location (setting href navigates through the WebView's Navigating and
// Navigated, as a tapped link does), history.back() and a localStorage kept across loads. Page scripts are not run.
using Jint;
using Jint.Native;
using Jint.Native.Json;
using Microsoft.Maui.Controls;

namespace StandIn
{
	public sealed class WebViewStandIn
	{
		public const string AssetRoot = "file:///android_asset/";

		readonly WebView view;
		readonly object gate = new object ();
		readonly List<string> history = new List<string> ();
		int current = -1;
		Engine engine = new Engine ();
		Action? pending;

		public WebViewStandIn (WebView view)
		{
			this.view = view;
			((IWebViewController) view).EvaluateJavaScriptRequested += script => Task.FromResult (Evaluate (script));
		}

		public string? Url {
			get {
				lock (gate)
					return current < 0 ? null : history [current];
			}
		}

		public LocalStorage Storage { get; } = new LocalStorage ();

		public void LoadSource ()
		{
			Load (Resolve (((UrlWebViewSource) view.Source).Url), WebNavigationEvent.NewPage);
		}

		/// <summary>A link the page follows: the app may cancel it in Navigating.</summary>
		public void Navigate (string url)
		{
			var target = Resolve (url);
			if (((IWebView) view).Navigating (WebNavigationEvent.NewPage, target))
				return;
			Load (target, WebNavigationEvent.NewPage);
		}

		public void GoBack ()
		{
			string url;
			lock (gate) {
				if (current <= 0)
					return;
				url = history [--current];
				history.RemoveRange (current + 1, history.Count - current - 1);
			}
			Load (url, WebNavigationEvent.Back);
		}

		/// <summary>Runs a script in the page and answers JSON.stringify of its result, or "null" on a script error, as Android's WebView does.</summary>
		public string Evaluate (string script)
		{
			string answer;
			Action? next;
			lock (gate) {
				try {
					var result = engine.Evaluate (script);
					var json = new JsonSerializer (engine).Serialize (result, JsValue.Undefined, JsValue.Undefined);
					answer = json.IsUndefined () ? "null" : json.AsString ();
				} catch (Exception) {
					answer = "null";
				}
				next = pending;
				pending = null;
			}
			next?.Invoke ();
			return answer;
		}

		string Resolve (string url) => Uri.TryCreate (url, UriKind.Absolute, out _) ? url : new Uri (new Uri (Url ?? AssetRoot), url).AbsoluteUri;

		void Load (string url, WebNavigationEvent how)
		{
			var uri = new Uri (url);
			var file = url.StartsWith (AssetRoot) ? Path.Combine (AppContext.BaseDirectory, Uri.UnescapeDataString (uri.AbsolutePath.Substring ("/android_asset/".Length))) : null;
			if (file == null || !File.Exists (file)) {
				((IWebView) view).Navigated (how, url, WebNavigationResult.Failure);
				return;
			}
			lock (gate) {
				if (how == WebNavigationEvent.NewPage) {
					history.RemoveRange (current + 1, history.Count - current - 1);
					history.Add (url);
					current++;
				}
				engine = NewPage ();
			}
			((IWebView) view).Navigated (how, url, WebNavigationResult.Success);
		}

		Engine NewPage ()
		{
			var page = new Engine ();
			page.SetValue ("localStorage", Storage);
			page.SetValue ("__host", new Host (this));
			page.Execute (@"
				var window = globalThis;
				var location = { get href() { return __host.href(); }, set href(v) { __host.navigate(String(v)); } };
				var history = { back: function () { __host.back(); } };");
			return page;
		}

		/// <summary>What the page's script reaches; navigation starts once the running script has finished.</summary>
		sealed class Host
		{
			readonly WebViewStandIn browser;

			public Host (WebViewStandIn browser)
			{
				this.browser = browser;
			}

			public string? Href () => browser.history [browser.current];
			public void Navigate (string url) => browser.pending = () => browser.Navigate (url);
			public void Back () => browser.pending = browser.GoBack;
		}
	}

	public sealed class LocalStorage
	{
		readonly Dictionary<string, string> items = new Dictionary<string, string> ();

		public IReadOnlyDictionary<string, string> Items => items;

		public string? GetItem (string key) => items.TryGetValue (key, out var value) ? value : null;
		public void SetItem (string key, object? value) => items [key] = Convert.ToString (value) ?? "null";
		public void RemoveItem (string key) => items.Remove (key);
		public void Clear () => items.Clear ();
	}
}
