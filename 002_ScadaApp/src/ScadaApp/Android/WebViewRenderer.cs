/*
 * Renders the app's cross-platform WebView control as a native Android WebView and keeps the two
 * in step. Loading goes through the control's Source, which calls back into LoadUrl or LoadHtml.
 * The nested client classes feed progress, navigation, titles, JavaScript dialogs and connection
 * errors back to the element. Two static stores outlive single renderers: a per-element cache of
 * parked native controls, filled in Dispose and reclaimed in OnElementChanged, and one pending
 * popup WebView, created in OnCreateWindow and adopted by the next renderer that builds a control.
 * Cookies are copied from the element into Android's CookieManager before requests, and back into
 * the element after each finished page.
 */
using Android.App;
using Android.Content;
using Android.Webkit;
using ScadaApp.Android;
using ScadaApp.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using WebView = ScadaApp.Controls.WebView;

namespace ScadaApp.Android
{
    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>, IWebViewDelegate
    {
        #region Properties

        private WebView Element => base.Element;
        /// <summary>
        /// Set just before LoadUrl or LoadHtml starts a load and cleared again by Load. While it is
        /// true, ShouldOverrideUrlLoading lets navigations proceed without asking the element,
        /// except for login.asp.
        /// </summary>
        protected bool HasAppTriggeredLoading { get; set; }

        /// <summary>
        /// Static and shared by all renderers. It holds the WebView handed to a page's window.open
        /// until the next OnElementChanged adopts it, and while it is set OnCreateWindow refuses
        /// further popups.
        /// </summary>
        private static global::Android.Webkit.WebView NewPopupWebView { get; set; }
        /// <summary>
        /// Raised while OnPageFinished writes the loaded URL back into Source, so the resulting
        /// property change does not trigger Load again.
        /// </summary>
        private bool IgnoreSourceChanges { get; set; }

        /// <summary>
        /// Serializes Dispose against UpdateCanGoBackForward, which runs from WebView history
        /// callbacks.
        /// </summary>
        private readonly object _instanceLock;
        private bool _isDisposed;

        #endregion

        #region Methods

        /// <summary>
        /// The work is posted to the main thread, so callers on other threads can use this method.
        /// An empty base URL falls back to the packaged asset folder, so relative links in the HTML
        /// resolve to bundled files.
        /// </summary>
        public void LoadHtml(string html, string baseUrl)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var newBaseUrl = string.IsNullOrEmpty(baseUrl) ? "file:///android_asset/" : baseUrl;

                try
                {
                    HasAppTriggeredLoading = true;
                    Control.LoadDataWithBaseURL(newBaseUrl, html, "text/html", "UTF-8", null);
                }
                catch (Exception exception)
                {
                    Plugin.Logging.Logging.Error($"WebViewRenderer.LoadHtml({newBaseUrl}) failed", exception);
                }
            });
        }

        /// <summary>
        /// Element cookies are written into CookieManager before the load, so the first request
        /// already carries them.
        /// </summary>
        public void LoadUrl(string url)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    HasAppTriggeredLoading = true;
                    UpdateControlCookies(url);
                    Control?.LoadUrl(url);
                }
                catch (Exception exception)
                {
                    Plugin.Logging.Logging.Error($"WebViewRenderer.LoadUrl({url}) failed", exception);
                }
            });
        }

        /// <summary>
        /// Disposes every parked native control of all renderers and empties the cache. Elements
        /// cached this way get a fresh control the next time they are shown.
        /// </summary>
        public static void ClearCachedControls()
        {
            foreach (var savedElement in _savedElements)
            {
                savedElement.Value.Dispose();
            }

            _savedElements.Clear();
        }

        public WebViewRenderer(Context context) : base(context)
        {
            _instanceLock = new object();
            AutoPackage = true;
        }

        /// <summary>
        /// With caching enabled, the current native control is paused and parked under its element,
        /// unless one is already parked for that element. A new control is then installed, so
        /// base.Dispose tears down that replacement and not the parked one. Without caching, the
        /// page is asked to close itself instead. Element must still be set when this runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (_instanceLock)
            {
                if (Element.UseControlCaching)
                {
                    if (!_savedElements.ContainsKey(Element))
                    {
                        Control.OnPause();
                        Element.IsLoading = false;
                        _savedElements.Add(Element, Control);
                    }

                    SetNativeControl(CreateNativeControl());
                }
                else
                {
                    OnEvalRequested(this, new EvalRequested("window.close();"));
                }

                base.Dispose(disposing);

                this._isDisposed = true;
            }
        }

        /// <summary>
        /// The order matters. First the native control is created, taken from the pending popup, or
        /// reclaimed from the cache. Then the old element is detached and the new one attached.
        /// Finally Load runs, unless the control came from the cache without a reload request or is
        /// a popup whose content arrives through the window transport.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            bool createdRenderer = false;

            base.OnElementChanged(e);

            if (Control == null)
            {
                if (NewPopupWebView != null && global::Android.OS.Build.VERSION.SdkInt == global::Android.OS.BuildVersionCodes.Kitkat)
                {
                    // Weil es sonst bei Android < 5.0 eine endlose redirecting-Schleife gibt
                    Element.Source = (FcWebViewSource)NewPopupWebView.Url;
                    NewPopupWebView.LoadUrl("javascript:window.close();");
                    NewPopupWebView.Dispose();
                    NewPopupWebView = null;
                }

                // A pending popup is adopted here because it is the WebView already handed to the
                // opener's window transport, so its content is loading in it.
                global::Android.Webkit.WebView createdControl = NewPopupWebView != null ? NewPopupWebView : CreateNativeControl();

                // A reclaimed control is resumed and removed from the cache. Its page is kept as
                // is unless the element asked for a reload through ShouldReloadPage.
                if (e.NewElement != null && e.NewElement.UseControlCaching && _savedElements.ContainsKey(e.NewElement))
                {
                    createdControl = _savedElements[e.NewElement];
                    createdControl.OnResume();
                    _savedElements.Remove(e.NewElement);
                    createdRenderer = !e.NewElement.ShouldReloadPage;
                }

                // Settings and clients are applied again even to reused controls, so their
                // callbacks point at this renderer rather than a disposed one or none.
                SetCustomSettings(createdControl, this);
                SetNativeControl(createdControl);

                _isDisposed = false;
            }

            if (e.OldElement != null)
            {
                DetachFromElement(e.OldElement);
            }

            if (e.NewElement != null)
            {
                AttachToElement(e.NewElement);
            }

            // The popup slot is cleared in the else branch, so only one renderer ever adopts a
            // given popup.
            if (NewPopupWebView == null && !createdRenderer)
            {
                Load();
            }
            else
            {
                NewPopupWebView = null;
            }
        }

        /// <summary>
        /// Only a change of Source reloads the page. Other element properties are left to the base
        /// renderer.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "Source")
            {
                Load();
            }
        }

        protected override global::Android.Webkit.WebView CreateNativeControl() => new global::Android.Webkit.WebView(Context);

        private void AttachToElement(WebView element)
        {
            if (Control == null && _isDisposed)
                return;

            // Registers the JavaScript bridge under InterfaceName, and DetachFromElement removes
            // it. The four event subscriptions below must stay paired with the unsubscriptions
            // there, or handlers would fire twice after re-attachment.
            Control.AddJavascriptInterface(new ScadaAppWebInterface(Element), InterfaceName);

            element.EvalRequested += OnEvalRequested;
            element.GoBackRequested += OnGoBackRequested;
            element.GoForwardRequested += OnGoForwardRequested;
            element.RefreshPageRequested += OnRefreshPageRequested;
        }

        private void DetachFromElement(WebView element)
        {
            if (Control == null || _isDisposed)
                return;

            Control.RemoveJavascriptInterface(InterfaceName);

            element.EvalRequested -= OnEvalRequested;
            element.GoBackRequested -= OnGoBackRequested;
            element.GoForwardRequested -= OnGoForwardRequested;
            element.RefreshPageRequested -= OnRefreshPageRequested;
        }

        private void OnEvalRequested(object sender, EvalRequested eventArg)
        {
            if (Control == null || _isDisposed)
                return;

            // Fire and forget: the script result is not returned to the element.
            Control.EvaluateJavascript(eventArg.Script, null);
        }

        private void OnRefreshPageRequested(object sender, EventArgs e)
        {
            // A refresh reloads through Source, not the native Reload, so LoadUrl runs again and
            // pushes the element cookies first.
            Element?.Source.Load(this);
        }

        private void OnGoBackRequested(object sender, EventArgs eventArgs)
        {
            if (Control == null || _isDisposed)
                return;

            if (Control.CanGoBack())
            {
                Control.GoBack();
            }

        }

        private void OnGoForwardRequested(object sender, EventArgs eventArgs)
        {
            if (Control == null || _isDisposed)
                return;

            if (Control.CanGoForward())
            {
                Control.GoForward();
            }
        }

        /// <summary>
        /// Static so popups can be configured too. Popups pass no renderer, which turns the client
        /// callbacks into no-ops for them.
        /// </summary>
        private static void SetCustomSettings(global::Android.Webkit.WebView webView, WebViewRenderer renderer = null)
        {
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DomStorageEnabled = true;
            // Multiple windows together with automatic window opening are what make the WebView
            // call OnCreateWindow for window.open.
            webView.Settings.SetSupportMultipleWindows(true);
            webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            webView.Settings.UseWideViewPort = true;
            webView.Settings.LoadWithOverviewMode = true;
            webView.LayoutParameters = new global::Android.Widget.AbsoluteLayout.LayoutParams(global::Android.Widget.AbsoluteLayout.LayoutParams.MatchParent, global::Android.Widget.AbsoluteLayout.LayoutParams.MatchParent, 0, 0);

            webView.SetWebChromeClient(new WebChromeClient(renderer));
            webView.SetWebViewClient(new WebViewClient(renderer));
        }

        /// <summary>
        /// When the call comes from OnPageFinished's own Source write-back, or there is no element,
        /// nothing is loaded and only the flag is reset.
        /// </summary>
        private void Load()
        {
            if (IgnoreSourceChanges || Element == null)
            {
                HasAppTriggeredLoading = false;
                return;
            }

            Element?.Source?.Load(this);
            // Cleared so that a later reclaim of this control from the cache does not reload the
            // page again.
            Element.ShouldReloadPage = false;

            // The reset is posted after Source.Load has queued its own main-thread work in LoadUrl
            // or LoadHtml. Since posted items run in order, the flag is set and then cleared
            // around the actual load call.
            Device.BeginInvokeOnMainThread(() => HasAppTriggeredLoading = false);
        }

        private void UpdateCanGoBackForward()
        {
            lock (_instanceLock)
            {
                // The element's back and forward flags are only refreshed while a live, undisposed
                // control exists.
                if (Element != null && Control != null && !_isDisposed)
                {
                    Element.CanGoBack = Control.CanGoBack();
                    Element.CanGoForward = Control.CanGoForward();
                }
            }
        }

        #endregion Methods

        #region Cookies

        // Umsetzungsempfehlungen:
        // 1. bei updatesourz oder source-Change wird Inhalt von FcWebViewSource.Cookies in Inhalt des Control geschrieben
        // 2. bei Redirects wird Inhalt des Control in FcWebViewSource.Cookies geschrieben

        // Es ist zu beachten dass in einem Fall (zB. login.asp) der Inhalt der internen Cookies in das Control übertragen
        // wird und im anderen Fall (zB. plotter.asp) der Inhalt der Control-Cookies in den Source-Cookies geschrieben werden
        // auch wenn er augenscheinlich der Selbe ist


        private Uri CreateUriForCookies(string url)
        {
            // Turns a URL into an absolute Uri usable for cookie matching, or null.
            if (url == null)
            {
                return null;
            }

            // Very long URLs are cut to their first 2000 characters before parsing. For example, a
            // 2500-character URL loses its last 500 characters, usually part of the query, which
            // cookie matching by host and path does not use.
            if (url.Length > 2000)
            {
                url = url.Substring(0, 2000);
            }

            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                if (!string.IsNullOrWhiteSpace(uri.Host))
                {
                    return uri;
                }
            }

            return null;
        }

        private CookieCollection GetControlCookies(string url)
        {
            // Parses the CookieManager header string for the URL, such as "a=1; b=2", by splitting
            // on semicolons into a temporary container. It is only called after
            // UpdateElementCookies has confirmed a non-null uri, which the container calls
            // require.
            CookieContainer cookies = new CookieContainer();
            String cookieString = global::Android.Webkit.CookieManager.Instance.GetCookie(url);
            Uri uri = CreateUriForCookies(url);

            if (cookieString != null)
            {
                string[] cookie_headers = cookieString.Split(';');

                foreach (string header in cookie_headers)
                    cookies.SetCookies(uri, header);
            }

            return cookies.GetCookies(uri);
        }

        /// <summary>
        /// Copies cookie state from the native WebView back to the element after a page finishes.
        /// Each element cookie that matches the URL takes the native value when the native side
        /// still has it, and is marked expired when it does not. Cookies that exist only natively
        /// are not added to the element.
        /// </summary>
        private void UpdateElementCookies(string url)
        {
            if (Element?.Cookies == null)
            {
                return;
            }

            Uri uri = CreateUriForCookies(url);

            if (uri == null)
                return;

            var elementCookies = Element.Cookies.GetCookies(uri);
            var controlCookies = GetControlCookies(url);

            foreach (Cookie cookie in elementCookies)
            {
                Cookie controlCookie = controlCookies[cookie.Name];

                if (controlCookie == null)
                    cookie.Expired = true;
                else
                    cookie.Value = controlCookie.Value;
            }
        }

        /// <summary>
        /// Pushes every element cookie that matches the URL into CookieManager, each under a URL
        /// built from its own domain, path and secure flag. It runs before app loads, on page start
        /// and on every intercepted request.
        /// </summary>
        private void UpdateControlCookies(string url)
        {
            Uri uri = CreateUriForCookies(url);
            
            if (uri == null)
                return;

            if (Element?.Cookies == null)
            {
                return;
            }

            var cookies = Element?.Cookies?.GetCookies(uri);

            var cookieManager = global::Android.Webkit.CookieManager.Instance;
            cookieManager.SetAcceptCookie(true);

            foreach (Cookie cookie in cookies)
                cookieManager.SetCookie(GetUrl(cookie), ToString(cookie));
        }

        private static string GetUrl(Cookie cookie)
        {
            return new UriBuilder
            {
                Host = cookie.Domain,
                Path = cookie.Path,
                Scheme = cookie.Secure ? "https" : "http"
            }.ToString();
        }

        /// <summary>
        /// Formats one cookie as a Set-Cookie style string for CookieManager.
        /// </summary>
        private static string ToString(Cookie cookie)
        {
            var sb = new StringBuilder();
            sb.Append(cookie.Name + "=" + cookie.Value);

            if (!string.IsNullOrWhiteSpace(cookie.Path))
                sb.Append("; Path=" + cookie.Path);

            if (!string.IsNullOrWhiteSpace(cookie.Comment))
                sb.Append("; Comment=" + cookie.Comment);

            if (cookie.Expires != DateTime.MinValue)
            {
                // Expires is turned into a relative Max-Age counted from now and clamped at zero.
                // A cookie expiring in 90 seconds gets Max-Age=90, and one already expired gets
                // Max-Age=0.
                var maxAge = Math.Max(0, (int)(cookie.Expires - DateTime.Now).TotalSeconds);
                sb.Append($"; Max-Age={maxAge}");
            }

            if (cookie.HttpOnly)
                sb.Append("; HttpOnly");

            if (cookie.Secure)
                sb.Append("; Secure");

            if (cookie.Version > 0)
                sb.Append($"; Version={cookie.Version}");

            // Only the cookie named sessionid gets a SameSite attribute.
            if (cookie.Name == "sessionid")
                sb.Append("; SameSite=strict");

            return sb.ToString();
        }

        #endregion Cookies


        #region private classes

        /// <summary>
        /// Chrome client that reports progress, routes JavaScript dialogs to the app's notificator
        /// and creates popup windows. Renderer is null for popups.
        /// </summary>
        private class WebChromeClient : FormsWebChromeClient
        {
            #region Properties

            private WebViewRenderer Renderer { get; set; }

            #endregion


            #region Constructors

            public WebChromeClient(WebViewRenderer renderer)
            {
                Renderer = renderer;
            }

            #endregion


            #region FormsWebChromeClient methods

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }

            public override void OnProgressChanged(global::Android.Webkit.WebView view, int newProgress)
            {
                base.OnProgressChanged(view, newProgress);

                if (Renderer == null || Renderer.Element == null)
                {
                    return;
                }
                // WebView progress runs from 0 to 100 and the element expects a fraction, so 45
                // becomes 0.45.
                Renderer.Element.Progress = newProgress / 100d;
            }

            /// <summary>
            /// Returning true tells WebView that the app shows the dialog itself. The page stays
            /// blocked until the JsResult is confirmed or cancelled through the callbacks passed to
            /// the notificator.
            /// </summary>
            public override bool OnJsAlert(global::Android.Webkit.WebView view, string url, string message, global::Android.Webkit.JsResult result)
            {
                App.Current.Notificator.Alert(message, result.Confirm);
                return true;
            }

            public override bool OnJsConfirm(global::Android.Webkit.WebView view, string url, string message, global::Android.Webkit.JsResult result)
            {
                App.Current.Notificator.Confirm(message, result.Confirm, result.Cancel);
                return true;
            }

            public override bool OnJsPrompt(global::Android.Webkit.WebView view, string url, string message, string defaultValue, global::Android.Webkit.JsPromptResult result)
            {
                App.Current.Notificator.Prompt(message, result.Confirm, result.Cancel, "", defaultValue);
                return true;
            }

            /// <summary>
            /// Only one popup may be pending at a time, and the element decides through
            /// SendCreateWindow whether to allow one. An allowed popup gets a new WebView with
            /// renderer-less clients and the standard settings. That view is returned to the opener
            /// through the message's WebViewTransport, and the next OnElementChanged picks it up
            /// from the static slot.
            /// </summary>
            public override bool OnCreateWindow(global::Android.Webkit.WebView view, bool isDialog, bool isUserGesture, global::Android.OS.Message resultMsg)
            {
                if (NewPopupWebView != null)
                    return false;

                if (Renderer.Element != null && Renderer.Element.SendCreateWindow(null))
                {
                    var pNewPopupWebView = new global::Android.Webkit.WebView(global::Android.App.Application.Context);
                    NewPopupWebView = pNewPopupWebView;

                    pNewPopupWebView.SetWebViewClient(new WebViewClient(null));
                    pNewPopupWebView.SetWebChromeClient(new WebChromeClient(null));

                    SetCustomSettings(pNewPopupWebView);


                    ((global::Android.Webkit.WebView.WebViewTransport)resultMsg.Obj).WebView = pNewPopupWebView;
                    resultMsg.SendToTarget();
                    return true;
                }

                return false;
            }

            #endregion
        }


        /// <summary>
        /// Navigation client that syncs cookies, tracks loading and history, writes the finished
        /// URL back into Source and shows a local error page on connection failures.
        /// </summary>
        private class WebViewClient : global::Android.Webkit.WebViewClient
        {
            #region Properties

            private WebViewRenderer Renderer { get; set; }

            #endregion


            #region Constructors

            public WebViewClient(WebViewRenderer renderer)
            {
                Renderer = renderer;
            }

            #endregion


            #region WebViewClient methods

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }

            /// <summary>
            /// The element decides a navigation when the app did not start the load itself, or when
            /// the target path ends in /scripts/login.asp, compared case-insensitively. Otherwise
            /// false lets WebView load the URL on its own.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(global::Android.Webkit.WebView view, IWebResourceRequest request)
            {
                if (Renderer == null || Renderer.Element == null)
                {
                    return false;
                }

                bool loginAsp = new Uri(request.Url.ToString()).AbsolutePath.ToLower().EndsWith("/scripts/login.asp");
                return !Renderer.HasAppTriggeredLoading || loginAsp ? Renderer.Element.ShouldOverrideUrlLoading(new Uri(request.Url.ToString())) : false;
            }

            [Obsolete("This method was deprecated in API level 24")]
            public override bool ShouldOverrideUrlLoading(global::Android.Webkit.WebView view, string url)
            {
                if (Renderer == null || Renderer.Element == null)
                {
                    return false;
                }
                bool loginAsp = new Uri(url.ToString()).AbsolutePath.ToLower().EndsWith("/scripts/login.asp");
                return !Renderer.HasAppTriggeredLoading || loginAsp ? Renderer.Element.ShouldOverrideUrlLoading(new Uri(url)) : false;
            }

            public override WebResourceResponse ShouldInterceptRequest(global::Android.Webkit.WebView view, IWebResourceRequest request)
            {
                // Called for every resource request, not only page navigations, on a WebView
                // worker thread. Returning the base result keeps normal loading.
                Renderer?.UpdateControlCookies(request.Url.ToString());

                return base.ShouldInterceptRequest(view, request);
            }

            [Obsolete("This method was deprecated in API level 21")]
            public override WebResourceResponse ShouldInterceptRequest(global::Android.Webkit.WebView view, string url)
            {
                Renderer?.UpdateControlCookies(url);

                return base.ShouldInterceptRequest(view, url);
            }

            public override void DoUpdateVisitedHistory(global::Android.Webkit.WebView view, string url, bool isReload)
            {
                base.DoUpdateVisitedHistory(view, url, isReload);
                // Navigated is also raised from OnPageFinished for non-asset pages, so handlers
                // can see the same page twice.
                Renderer?.UpdateCanGoBackForward();
                Renderer?.Element?.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, url, WebNavigationResult.Success));
            }

            public override void OnPageStarted(global::Android.Webkit.WebView view, string url, global::Android.Graphics.Bitmap favicon)
            {
                if (Renderer?.Element == null || string.IsNullOrWhiteSpace(url))
                {
                    return;
                }

                Renderer.UpdateControlCookies(url);

                base.OnPageStarted(view, url, favicon);

                if (Renderer == null || Renderer.Element == null)
                {
                    return;
                }
                // Local file pages such as the error page do not switch the element into loading
                // state.
                if (!url.StartsWith("file://"))
                {
                    Renderer.Element.IsLoading = true;
                }
            }

            public override void OnReceivedSslError(global::Android.Webkit.WebView view, SslErrorHandler handler, global::Android.Net.Http.SslError error)
            {
                base.OnReceivedSslError(view, handler, error);
            }

            public override void OnReceivedError(global::Android.Webkit.WebView view, IWebResourceRequest request, WebResourceError error)
            {
                var urlSource = Renderer?.Element?.Source as FcUrlWebViewSource;

                // Only failures of the main Source URL with connect, timeout or host-lookup errors
                // replace the page with the error page. Sub-resource failures and other error
                // codes are just logged.
                if (urlSource != null && global::Android.Net.Uri.Parse(urlSource.Url).CompareTo(request.Url) == 0)
                {
                    switch (error.ErrorCode)
                    {
                        case global::Android.Webkit.ClientError.Connect: // = ERROR_CONNECT
                        case global::Android.Webkit.ClientError.Timeout: // = ERROR_TIMEOUT
                        case global::Android.Webkit.ClientError.HostLookup: // = ERROR_HOST_LOOKUP
                            HandleError(view);
                            break;
                    }
                }
                Plugin.Logging.Logging.Error(Convert.ToString(error.Description), null);
            }

            [Obsolete("This method was deprecated in API level 23.")]
            public override void OnReceivedError(global::Android.Webkit.WebView view, ClientError errorCode, string description, string failingUrl)
            {
                var urlSource = Renderer?.Element?.Source as FcUrlWebViewSource;

                if (urlSource != null)
                {

                    global::Android.Net.Uri views = global::Android.Net.Uri.Parse(urlSource.Url);
                    global::Android.Net.Uri failingViews = global::Android.Net.Uri.Parse(failingUrl);
                    if (views.CompareTo(failingViews) == 0)
                    {
                        switch (errorCode)
                        {
                            case global::Android.Webkit.ClientError.Connect: // = ERROR_CONNECT
                            case global::Android.Webkit.ClientError.Timeout: // = ERROR_TIMEOUT
                            case global::Android.Webkit.ClientError.HostLookup: // = ERROR_HOST_LOOKUP
                                HandleError(view);
                                break;
                        }
                    }
                }
                Plugin.Logging.Logging.Error(Convert.ToString(description), null);
            }

            public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);

                if (Renderer == null || Renderer.Element == null)
                {
                    return;
                }
                Renderer.Element.IsLoading = false;
                // Pages without their own title report their URL as the title, and that case is
                // shown as an empty title.
                Renderer.Element.Title = view.Title == url.ToString() ? "" : Renderer.Element.Title = view.Title;

                // The script's last expression becomes its result: the href of a help link, or
                // null. The value arrives JSON-quoted, and ValueCallback strips the quotes.
                view.EvaluateJavascript(@"var help = document.querySelector('link[rel=""help""]');if (help) {    help.href;}else {    null;}", new ValueCallback((helpFileUrl) =>
                {
                    SetHelpFileUrl(helpFileUrl);
                }));

                // Bundled asset pages are excluded from the Source write-back, from the Navigated
                // event and from cookie sync.
                if (!url.StartsWith("file:///android"))
                {
                    var source = new FcUrlWebViewSource { Url = url };

                    // The flag brackets the write so that OnElementPropertyChanged reaches Load,
                    // sees the flag and skips reloading the page that just finished.
                    Renderer.IgnoreSourceChanges = true;
                    ((IElementController)Renderer.Element).SetValueFromRenderer(WebView.SourceProperty, source);
                    Renderer.IgnoreSourceChanges = false;

                    Renderer.Element.ShouldReloadPage = false;
                    Renderer.Element.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, url, WebNavigationResult.Success));

                    Renderer.UpdateElementCookies(url);
                }
            }

            #endregion  WebViewClient methods

            private void SetHelpFileUrl(string helpFileUrl)
            {
                try
                {
                    if (Renderer == null || Renderer.Element == null)
                    {
                        return;
                    }

                    // A missing help link arrives as the text "null", and that case leaves the
                    // previous HelpFileUrl in place. A malformed URL throws in the Uri constructor
                    // and is only logged.
                    if (!string.IsNullOrWhiteSpace(helpFileUrl) && helpFileUrl != "null")
                    {
                        Renderer.Element.HelpFileUrl = new Uri(helpFileUrl);
                    }
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("", ex);
                }
            }

            /// <summary>
            /// Shows the local error page and then reports the error to the element. When the
            /// renderer has lost its element, the control is probably parked in the cache, so the
            /// cache entry holding this view is dropped and it is not reused showing the error
            /// page. Any exception here is swallowed.
            /// </summary>
            private void HandleError(global::Android.Webkit.WebView view)
            {
                try
                {
                    DisplayHttpErrorPage(view);
                    if (Renderer != null && Renderer.Element == null)
                    {
                        foreach (var element in _savedElements)
                        {
                            if (element.Value == view)
                            {
                                _savedElements.Remove(element.Key);
                                break;
                            }
                        }
                    }

                    Renderer?.Element?.SendHttpError();
                }
                catch (Exception)
                {
                }
            }

            private void DisplayHttpErrorPage(global::Android.Webkit.WebView view)
            {
                var fileHelper = new Android.PlatformInterfaces.FileHelper();
                var errorPageText = fileHelper.ReadAsset("ErrorPage.html");

                // The asset's two placeholders are replaced with localized title and message text.
                errorPageText = errorPageText.Replace("###ERROR_TITLE###", StringResources.ConnectionErrorWebPage_ERROR_TITLE);
                errorPageText = errorPageText.Replace("###ERROR_MESSAGE###", StringResources.ConnectionErrorWebPage_ERROR_MESSAGE);

                // The asset path is used as base URL so that relative references in the error page
                // resolve to bundled files, and the view's current URL is given as history URL.
                view.LoadDataWithBaseURL(fileHelper.AssetPath + "ErrorPage.html", errorPageText, "text/html", "UTF-8", view.Url);
            }
        }
        #endregion

        #region robust app
        /// <summary>
        /// Static cache of parked native controls keyed by element instance, shared by all
        /// renderers. Dispose fills it, OnElementChanged and HandleError take entries out, and
        /// ClearCachedControls empties it.
        /// </summary>
        private static readonly Dictionary<WebView, global::Android.Webkit.WebView> _savedElements = new Dictionary<WebView, global::Android.Webkit.WebView>();
        /// <summary>
        /// Name under which the JavaScript bridge appears on the page's window object.
        /// </summary>
        private static string InterfaceName = "scadaApp";
        #endregion
    }


    /// <summary>
    /// Adapts a managed string callback to Android's value callback for EvaluateJavascript. A null
    /// callback is rejected when the object is built.
    /// </summary>
    internal class ValueCallback : Java.Lang.Object, global::Android.Webkit.IValueCallback
    {
        private Action<string> _callback;
        public ValueCallback(Action<string> callback)
        {
            _callback = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        public void OnReceiveValue(Java.Lang.Object value)
        {
            _callback(Convert.ToString(value).Trim('\"'));
        }
    }
}
