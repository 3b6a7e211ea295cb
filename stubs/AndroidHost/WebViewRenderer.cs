// Stand-in of the Android head's WebViewRenderer and ScadaAppWebInterface
// (002_ScadaApp/src/ScadaApp/Android/): the renderer of ScadaApp.Controls.WebView, without a
// browser engine. It fetches the control's source over HTTPS with the cookies the app set (the
// app's certificate validator decides on the certificate), raises the control's navigating and
// navigated events, keeps the history for CanGoBack/GoBack, reloads on Refresh, writes the page's
// title (and help link) back to the control, and prints "[webview] <title> <url>" for each page
// and "[script] ..." for each script the app evaluates; scripts are not run. Its Bridge stands in
// for the object the page's script calls ("scadaApp"): each call is forwarded by name to the
// control, on the caller's thread, as the head's bridge does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ScadaApp.Controls;
using ScadaApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using WebView = ScadaApp.Controls.WebView;

namespace ScadaApp.Android
{
    public sealed class WebViewRenderer : IWebViewDelegate
    {
        private static readonly ConditionalWeakTable<WebView, WebViewRenderer> s_renderers = new ConditionalWeakTable<WebView, WebViewRenderer>();

        private readonly List<string> _history = new List<string>();
        private int _current = -1;
        private int _loads;
        private bool _ignoreSourceChanges;

        private WebViewRenderer(WebView element)
        {
            Element = element;
            Bridge = new ScadaAppWebInterface(element);
            element.PropertyChanged += OnElementPropertyChanged;
            element.EvalRequested += (s, e) => Evaluate(e.Script);
            element.GoBackRequested += (s, e) => Go(-1);
            element.GoForwardRequested += (s, e) => Go(1);
            element.RefreshPageRequested += (s, e) => Element.Source?.Load(this);
        }

        public WebView Element { get; }

        /// <summary>The object the page's script calls.</summary>
        public IScadaAppWebInterface Bridge { get; }

        /// <summary>The address and HTML of the page shown.</summary>
        public string Url { get; private set; }

        public string Html { get; private set; }

        public List<string> EvaluatedScripts { get; } = new List<string>();

        /// <summary>
        /// Gives the control its renderer once (on the UI thread) and loads its source, as
        /// OnElementChanged does.
        /// </summary>
        public static WebViewRenderer Attach(WebView element)
        {
            if (s_renderers.TryGetValue(element, out var renderer))
                return renderer;
            renderer = new WebViewRenderer(element);
            s_renderers.Add(element, renderer);
            renderer.Load();
            return renderer;
        }

        public static WebViewRenderer Of(WebView element) => s_renderers.TryGetValue(element, out var renderer) ? renderer : null;

        public void LoadUrl(string url) => LoadAsync(url, true, 0).FireAndForget();

        public void LoadHtml(string html, string baseUrl) => Finish(baseUrl ?? "about:blank", html, true);

        private void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
                Load();
        }

        private void Load()
        {
            // The source written back after a page finished must not load that page again.
            if (_ignoreSourceChanges)
                return;
            Element.Source?.Load(this);
            Element.ShouldReloadPage = false;
        }

        private void Go(int step)
        {
            var index = _current + step;
            if (index < 0 || index >= _history.Count)
                return;
            _current = index;
            LoadAsync(_history[index], true, step).FireAndForget();
        }

        private void Evaluate(string script)
        {
            EvaluatedScripts.Add(script);
            Console.WriteLine($"[script] {Regex.Replace(script.Trim(), @"\s+", " ")}");
        }

        /// <summary>
        /// Loads the address; a later load makes an earlier one that is still running drop its
        /// result. Redirects are followed here, and one to the server's login page is first
        /// offered to the control (ShouldOverrideUrlLoading), which may take it over.
        /// </summary>
        private async Task LoadAsync(string url, bool appTriggered, int historyStep)
        {
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out var uri))
                return;
            var load = ++_loads;
            var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            Element.SendNavigating(navigating);
            if (navigating.Cancel)
                return;
            Element.IsLoading = true;
            Element.Progress = 0;

            using var handler = new HttpClientHandler
            {
                CookieContainer = Element.Cookies ?? new CookieContainer(),
                AllowAutoRedirect = false,
                ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate
            };
            using var client = new HttpClient(handler);
            try
            {
                for (var redirects = 0; ; redirects++)
                {
                    using var response = await client.GetAsync(uri);
                    var html = await response.Content.ReadAsStringAsync();
                    if (load != _loads)
                        return;
                    if (response.Headers.Location == null || redirects == 10)
                    {
                        Finish(uri.ToString(), html, historyStep == 0);
                        return;
                    }
                    uri = new Uri(uri, response.Headers.Location);
                    var loginPage = uri.AbsolutePath.ToLowerInvariant().EndsWith("/scripts/login.asp");
                    if ((!appTriggered || loginPage) && Element.ShouldOverrideUrlLoading(uri))
                    {
                        Console.WriteLine($"[webview] taken over by the app: {uri}");
                        Element.IsLoading = false;
                        return;
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                if (load != _loads)
                    return;
                Console.WriteLine($"[webview] error {url}: {ex.Message}");
                Plugin.Logging.Logging.Error($"WebViewRenderer.LoadUrl({url}) failed", ex);
                Element.IsLoading = false;
                Element.SendHttpError();
            }
        }

        /// <summary>What OnPageFinished and DoUpdateVisitedHistory do.</summary>
        private void Finish(string url, string html, bool newEntry)
        {
            if (newEntry && !(_current >= 0 && _history[_current] == url))
            {
                _history.RemoveRange(_current + 1, _history.Count - _current - 1);
                _history.Add(url);
                _current = _history.Count - 1;
            }
            Url = url;
            Html = html;
            Element.CanGoBack = _current > 0;
            Element.CanGoForward = _current < _history.Count - 1;
            Element.Progress = 1;
            Element.IsLoading = false;

            var title = WebUtility.HtmlDecode(Regex.Match(html ?? "", @"<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim());
            Element.Title = title;
            var help = Regex.Match(html ?? "", @"<link\s+rel=""help""\s+href=""([^""]*)""", RegexOptions.IgnoreCase);
            if (help.Success && Uri.TryCreate(new Uri(url), WebUtility.HtmlDecode(help.Groups[1].Value), out var helpUrl))
                Element.HelpFileUrl = helpUrl;

            _ignoreSourceChanges = true;
            ((IElementController)Element).SetValueFromRenderer(WebView.SourceProperty, new FcUrlWebViewSource { Url = url });
            _ignoreSourceChanges = false;
            Element.ShouldReloadPage = false;

            Console.WriteLine($"[webview] {title} {url}");
            Element.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, url, WebNavigationResult.Success));
        }

        /// <summary>
        /// Stand-in of ScadaAppWebInterface: the page script's calls, forwarded by name to the
        /// control (parameterless calls of the Open methods forward an empty string).
        /// </summary>
        private sealed class ScadaAppWebInterface : IScadaAppWebInterface
        {
            private readonly WebView _element;

            public ScadaAppWebInterface(WebView element) => _element = element;

            public void ShowLoadingIndicator() => Forward();

            public void HideLoadingIndicator() => Forward();

            public void OpenPlotter() => OpenPlotter("");

            public void OpenPlotter(string parameter) => Forward(new object[] { parameter });

            public void OpenMessageList() => OpenMessageList("");

            public void OpenMessageList(string parameter) => Forward(new object[] { parameter });

            public void OpenPlantExplorer() => OpenPlantExplorer("");

            public void OpenPlantExplorer(string parameter) => Forward(new object[] { parameter });

            public void Logout() => Forward();

            private void Forward(object[] arguments = null, [CallerMemberName] string methodName = "") =>
                _element.SendInvokeMethod(methodName, arguments);
        }
    }

    internal static class TaskLogging
    {
        public static async void FireAndForget(this Task task)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                Plugin.Logging.Logging.Error("WebViewRenderer", ex);
            }
        }
    }
}
