// Stand-in for MAUI's Android platform layer: the application and activity base classes an Android MAUI app derives
// from. The application installs this device's Essentials and builds the app; the activity makes the window from the
// app, gives the window and page their platform parts (alerts, quit, a WebView stand-in for each WebView) and turns
// the back button into the page's.
using Android.Runtime;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;
using StandIn;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Android.App.Application
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership)
		{
		}

		public static MauiApplication Current { get; private set; } = null!;
		public IServiceProvider Services { get; private set; } = null!;
		public IApplication Application { get; private set; } = null!;

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			Current = this;
			StandIn.Essentials.Install ();
			Services = CreateMauiApp ().Services;
			Application = Services.GetRequiredService<IApplication> ();
			base.OnCreate ();
		}
	}

	public class MauiAppCompatActivity : Android.App.Activity
	{
		public Controls.Window Window { get; private set; } = null!;
		public List<WebViewStandIn> WebViews { get; } = new List<WebViewStandIn> ();

		protected override void OnCreate (Android.OS.Bundle? savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var app = MauiApplication.Current.Application;
			var context = PlatformContext ();
			Window = (Controls.Window) app.CreateWindow (null);
			((Controls.Application) app).ToHandler (context);
			Window.ToHandler (context);
			Window.Page!.ToHandler (context);
			foreach (var view in Window.Page.GetVisualTreeDescendants ().OfType<Controls.WebView> ()) {
				var browser = new WebViewStandIn (view);
				WebViews.Add (browser);
				browser.LoadSource ();
			}
		}

		public override void OnBackPressed ()
		{
			Window.Page!.SendBackButtonPressed ();
		}

		/// <summary>The platform side that alerts and quitting reach: the device's user answers, and quitting is recorded.</summary>
		static MauiContext PlatformContext ()
		{
			var builder = MauiApp.CreateBuilder (useDefaults: false);
			builder.Services.AddKeyedSingleton<Func<Controls.Page, AlertArguments, Task<bool>>> ("Microsoft.Maui.Controls.DisplayAlert",
				(services, key) => (page, alert) => Task.FromResult (MauiDevice.Answer (alert)));
			builder.ConfigureMauiHandlers (handlers => {
				handlers.AddHandler<Controls.Application, StandInApplicationHandler> ();
				handlers.AddHandler<Controls.Window, StandInWindowHandler> ();
				handlers.AddHandler<Controls.Page, StandInPageHandler> ();
			});
			return new MauiContext (builder.Build ().Services);
		}

		sealed class StandInWindowHandler : WindowHandler
		{
			protected override object CreatePlatformElement () => new object ();
		}

		sealed class StandInPageHandler : PageHandler
		{
			protected override object CreatePlatformView () => new object ();
		}

		sealed class StandInApplicationHandler : ApplicationHandler
		{
			static readonly CommandMapper<IApplication, ApplicationHandler> Commands = new (ApplicationHandler.CommandMapper) {
				["Terminate"] = (handler, app, args) => MauiDevice.QuitRequested = true,
			};

			public StandInApplicationHandler () : base (Mapper, Commands)
			{
			}

			protected override object CreatePlatformElement () => new object ();
		}
	}
}
