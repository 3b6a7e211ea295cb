// Stand-in of the Android head's start (002_ScadaApp/.../MainActivity.cs): does what OnCreate does,
// in its order, on this machine, then drives the Application lifecycle and prints what is shown.
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ScadaApp.Android.PlatformInterfaces;
using ScadaApp.Customizations.Utility;
using ScadaApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using SkiaSharp;

namespace ScadaApp.Android
{
    /// <summary>
    /// Settings of the host: the data folder (SCADAAPP_DATA), the culture (SCADAAPP_CULTURE) and the
    /// push relay that stands in for the push service (SCADAAPP_PUSH_RELAY).
    /// </summary>
    public class HostSettings
    {
        public string DataFolder { get; set; } = Environment.GetEnvironmentVariable("SCADAAPP_DATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "scadaApp");

        public string Culture { get; set; } = Environment.GetEnvironmentVariable("SCADAAPP_CULTURE") ?? "en";

        public Uri PushRelay { get; set; } = new Uri(Environment.GetEnvironmentVariable("SCADAAPP_PUSH_RELAY") ?? "https://127.0.0.1:8443/push/");
    }

    public sealed class Host
    {
        private Host(UiThread ui) => Ui = ui;

        public UiThread Ui { get; }

        public App App { get; private set; }

        internal PushNotificationService PushNotificationService { get; private set; }

        internal LocalNotificationService LocalNotificationService { get; private set; }

        internal FileAttachmentViewer FileAttachmentViewer { get; private set; }

        /// <summary>
        /// The page shown last: its Shell location (or page type) and title.
        /// </summary>
        public string ShownPage { get; private set; }

        public event EventHandler<string> PageShown;

        /// <summary>
        /// The renderer of the shown page's web view, if it has one.
        /// </summary>
        public WebViewRenderer ShownWebView => FindWebView((App.MainPage as Shell)?.CurrentPage ?? App.MainPage);

        /// <summary>
        /// The server images (ScadaDAVImageSource) the shown pages loaded, by address.
        /// </summary>
        public ConcurrentDictionary<Uri, SKBitmap> Images { get; } = new ConcurrentDictionary<Uri, SKBitmap>();

        /// <summary>
        /// The model of the page shown (the Shell's current page, else the main page).
        /// </summary>
        public object ShownPageModel => ((App.MainPage as Shell)?.CurrentPage ?? App.MainPage)?.BindingContext;

        private static UiThread s_ui;

        /// <summary>
        /// Starts the app as MainActivity.OnCreate does, then Application.OnStart. Xamarin.Forms is
        /// set up once a process; a later start makes a new App on it, as a new activity would.
        /// </summary>
        public static async Task<Host> StartAsync(HostSettings settings)
        {
            Directory.CreateDirectory(settings.DataFolder);
            // The package stand-ins (logging, preferences, secure storage) keep their files here.
            Environment.SetEnvironmentVariable("SCADAAPP_DATA", settings.DataFolder);

            Plugin.Logging.Logging.Init("scadaApp");

            if (s_ui == null)
            {
                // Forms.Init: platform services on one UI thread.
                s_ui = new UiThread();
                Device.PlatformServices = new PlatformServices(s_ui);
                Device.Info = new PhoneDeviceInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
                new Xamarin.CommunityToolkit.Initializer.XCTInitCaller().CallInit();
                UserDialogs.Init();

                AppDomain.CurrentDomain.UnhandledException += (s, e) =>
                    Plugin.Logging.Logging.Error(nameof(AppDomain.UnhandledException), e.ExceptionObject as Exception);
                TaskScheduler.UnobservedTaskException += (s, e) =>
                    Plugin.Logging.Logging.Error(nameof(TaskScheduler.UnobservedTaskException), e.Exception);
            }
            var host = new Host(s_ui);

            DependencyService.RegisterSingleton<IFileHelper>(new FileHelper(settings.DataFolder));
            DependencyService.RegisterSingleton<ILocalize>(new Localize(settings.Culture));
            host.FileAttachmentViewer = new FileAttachmentViewer(settings.DataFolder);
            DependencyService.RegisterSingleton<IFileAttachmentViewer>(host.FileAttachmentViewer);

            host.PushNotificationService = new PushNotificationService(settings.PushRelay);
            host.LocalNotificationService = new LocalNotificationService();

            await host.Ui.InvokeAsync(() =>
            {
                host.App = new App(host.PushNotificationService, host.LocalNotificationService);
                Application.Current = host.App;
                host.App.PropertyChanged += host.OnAppPropertyChanged;
                host.OnMainPageSet();
                host.App.SendStart();
                return Task.CompletedTask;
            });
            return host;
        }

        /// <summary>
        /// Ends this app as the activity's end does: it sleeps and its push service stops.
        /// </summary>
        public async Task StopAsync()
        {
            await SleepAsync();
            PushNotificationService.Dispose();
        }

        public Task SleepAsync() => Ui.InvokeAsync(() => { App.SendSleep(); return Task.CompletedTask; });

        public Task ResumeAsync() => Ui.InvokeAsync(() => { App.SendResume(); return Task.CompletedTask; });

        private void OnAppPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
                OnMainPageSet();
        }

        private void OnMainPageSet()
        {
            var page = App.MainPage;
            if (page is Shell shell)
            {
                // The views of each page get their renderers as the page is made, before it appears.
                Render(shell);
                // What a Shell renderer does: it builds the current content's page and sends its
                // lifecycle events.
                shell.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(Shell.CurrentItem) || e.PropertyName == nameof(Shell.CurrentState))
                        ShowShellContent(shell);
                };
                ShowShellContent(shell);
            }
            else
            {
                Show(page.GetType().Name, page.Title);
                Render(page);
            }
            ((IPageController)page).SendAppearing();
        }

        private void ShowShellContent(Shell shell)
        {
            var content = shell.CurrentItem?.CurrentItem?.CurrentItem;
            if (content == null)
                return;
            ((IShellContentController)content).GetOrCreateContent();
            var page = shell.CurrentPage;
            Show(shell.CurrentState?.Location?.ToString(), page?.Title);
            Render(page);
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Element, object> s_rendered = new System.Runtime.CompilerServices.ConditionalWeakTable<Element, object>();

        /// <summary>
        /// What the platform renderers do for the views that have a stand-in here, for the page and
        /// each view added to it later: a web view gets its renderer, an image whose source is a
        /// ScadaDAVImageSource is loaded through the image source handler.
        /// </summary>
        private void Render(Element element)
        {
            if (element == null || s_rendered.TryGetValue(element, out _))
                return;
            s_rendered.Add(element, null);
            switch (element)
            {
                case Page page:
                    page.DescendantAdded += (s, e) => Render(e.Element);
                    break;
                case Controls.WebView webView:
                    WebViewRenderer.Attach(webView);
                    break;
                case Image image:
                    image.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == Image.SourceProperty.PropertyName)
                            LoadImage(image.Source);
                    };
                    LoadImage(image.Source);
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Render(child);
        }

        private async void LoadImage(ImageSource source)
        {
            if (!(source is ScadaDAVImageSource scadaDavImageSource) || scadaDavImageSource.Uri == null)
                return;
            var bitmap = await ScadaDavImageSourceHandler.LoadImageAsync(source);
            Images[scadaDavImageSource.Uri] = bitmap;
            Console.WriteLine($"[image] {scadaDavImageSource.Uri} {bitmap.Width}x{bitmap.Height}");
        }

        private static WebViewRenderer FindWebView(Element element)
        {
            if (element == null)
                return null;
            if (element is Controls.WebView webView)
                return WebViewRenderer.Of(webView);
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                var found = FindWebView(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void Show(string location, string title)
        {
            var shown = $"{location} \"{title}\"";
            if (shown == ShownPage)
                return;
            ShownPage = shown;
            Console.WriteLine($"[page] {shown}");
            PageShown?.Invoke(this, shown);
        }
    }
}
