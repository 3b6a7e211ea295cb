/*
 * Drives a web view that shows one page of the LanreRix server. The credentials host plus a path
 * and a query form the base URI, and every assignment of that URI navigates by replacing Source.
 * The session id reaches the server in one of two ways: as a sessionid cookie in Cookies for
 * server version 7.2 or later, or as a query parameter of the source URL for older servers. It is
 * reapplied when the service reports a new one and when ShouldOverideUrlLoading meets the login
 * page. Connection state and network access together set the no-connection flag, and scripts and
 * refreshes are handed to the view as events.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using ScadaApp.Controls;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of a page showing a web page of the LanreRix server
    /// </summary>
    public class BrowserPageModel : PageModel
    {
        private ICommand _createNewWindowCommand;
        private string _title;
        private FcWebViewSource _source;
        private bool _useControlCaching;
        private bool _canGoBack;
        private bool _canGoForward;
        private double _progress;
        private bool _hasNoNetworkConnection;
        private Uri _host;
        private string _query;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Starts blank so BaseUri is valid before a host is known; while there is no host,
        /// UpdateBaseUri never replaces it.
        /// </summary>
        private Uri _baseUri = new Uri("about:blank");
        /// <summary>
        /// Holds the sessionid cookie that UpdateSessionId writes for servers from version 7.2.
        /// </summary>
        private CookieContainer _cookies = new CookieContainer();

        /// <summary>
        /// Builds a plain browser page with no path and no query, so the base URI is the root of
        /// the host.
        /// </summary>
        public BrowserPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : this(navigator, notificator, connectivityService, lanrerixService, string.Empty, string.Empty)
        { }

        protected BrowserPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService, string path, string query)
            : base(navigator, notificator, lanrerixService)
        {
            _connectivityService = connectivityService ?? throw new ArgumentNullException(nameof(connectivityService));
            // These handlers are attached to long-lived services and reach this page model
            // through a weak reference, so the services do not keep it alive.
            var weakThis = new WeakReference<BrowserPageModel>(this);
            LanreRixService.SessionIdChanged += (sender, sessionid) => { if (weakThis.TryGetTarget(out var target)) target.UpdateSessionId(); };
            LanreRixService.StateChanged += (sender, state) => { if (weakThis.TryGetTarget(out var target)) target.LanreRixService_StateChanged(sender, state); };
            _connectivityService.ConnectivityChanged += (sender, args) => { if (weakThis.TryGetTarget(out var target)) target.UpdateConnectionStatePanel(); };
            // Host may be null when no credentials exist; the base URI then stays blank until a
            // host is set.
            _host = lanrerixService.Credentials?.Host;
            Path = path;
            _query = query;
            // Order matters: the base URI, and with it Source, must exist before UpdateSessionId
            // runs, because on servers older than 7.2 the session id is written into the current
            // Source URL. _query was set directly, so the given query has not passed through
            // AddOrUpdateSessionId.
            UpdateBaseUri();
            UpdateSessionId();
            var errorHandler = new ErrorHandlerNotificator(Notificator);
            // Errors from the new-window navigation go to the notificator instead of escaping the
            // command.
            CreateNewWindowCommand = new AsyncCommand(CreateNewWindowAsync, CanCreateNewWindow, errorHandler.HandleError, false, true);
            HomeButtonCommand = new Command(NavigateHome);
            RefreshButtonCommand = new Command(Refresh);
            UpdateConnectionStatePanel();
        }

        /// <summary>
        /// The url key replaces the base URI outright, while parameter rebuilds it from host, path
        /// and query; if both are present, both assignments navigate and the parameter one wins.
        /// Example: Query mode=standalone and parameter a%3D1 give mode=standalone&amp;a=1, and
        /// with an empty Query the leading &amp; is trimmed, giving a=1.
        /// </summary>
        public override Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            if (query.ContainsKey("url"))
                BaseUri = new Uri(Uri.UnescapeDataString(query["url"]));
            // The parameter of the page script that opened this page is appended to the page's own query.
            if (query.ContainsKey("parameter"))
                BaseUri = new UriBuilder(Host) { Path = Path, Query = $"{Query}&{Uri.UnescapeDataString(query["parameter"])}".TrimStart('&') }.Uri;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns <c>true</c> if loading <paramref name="url"/> is replaced by renewing the session,
        /// which is the case for the login page of the server unless a password change is requested.
        /// </summary>
        public bool ShouldOverideUrlLoading(Uri url)
        {
            // Only the host name and the lower-cased path are compared; scheme, port and query
            // play no part here.
            if (LanreRixService.Credentials.Host.Host == url.Host
                && url.AbsolutePath.ToLowerInvariant() == "/lanrerix/scripts/login.asp")
            {
                // A login page with changepassword=1 is allowed to load so the password can be
                // changed there.
                if (HttpUtility.ParseQueryString(url.Query).Get("changepassword") == "1")
                    return false;

                // Reapplies the current session id to the cookie or the source URL before telling
                // the caller to skip the load.
                UpdateSessionId();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requests the evaluation of <paramref name="script"/> in the web view
        /// </summary>
        public void Evaluate(string script)
        {
            // With no subscriber the script is dropped.
            EvalRequested?.Invoke(this, new EvalRequested(script));
        }

        public ICommand HomeButtonCommand { get; }

        public ICommand RefreshButtonCommand { get; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public double Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public FcWebViewSource Source
        {
            get => _source;
            set => SetProperty(ref _source, value);
        }

        public CookieContainer Cookies
        {
            get => _cookies;
            set => SetProperty(ref _cookies, value);
        }

        public bool CanGoBack
        {
            get => _canGoBack;
            set => SetProperty(ref _canGoBack, value);
        }

        public bool CanGoForward
        {
            get => _canGoForward;
            set => SetProperty(ref _canGoForward, value);
        }

        /// <summary>
        /// Set by the subclasses for each page; this class only stores it.
        /// </summary>
        public bool UseControlCaching
        {
            get => _useControlCaching;
            set => SetProperty(ref _useControlCaching, value);
        }

        public bool HasNoNetworkConnection
        {
            get => _hasNoNetworkConnection;
            set => SetProperty(ref _hasNoNetworkConnection, value);
        }

        public ICommand CreateNewWindowCommand
        {
            get => _createNewWindowCommand;
            set => SetProperty(ref _createNewWindowCommand, value);
        }

        public event EventHandler<EvalRequested> EvalRequested;
        public event EventHandler RefreshRequested;

        private void LanreRixService_StateChanged(object sender, ConnectionState e)
        {
            // Re-reads the host from the credentials; this rebuilds the base URI and navigates
            // only if the host changed.
            UpdateHost();
            UpdateConnectionStatePanel();
        }

        private void Refresh()
        {
            // Ignored while the page model is busy; otherwise the refresh itself is left to
            // whoever handles RefreshRequested.
            if (IsBusy)
                return;

            RefreshRequested?.Invoke(this, EventArgs.Empty);
        }

        private void NavigateHome()
        {
            // Builds a fresh source from BaseUri; no session id is added here beyond what BaseUri
            // already carries.
            Source = new FcUrlWebViewSource { Url = BaseUri.ToString() };
        }

        private void UpdateHost()
        {
            Host = LanreRixService.Credentials.Host;
        }

        private void UpdateConnectionStatePanel()
        {
            // Example: Internet access while the service is not Connected still sets
            // HasNoNetworkConnection to true; only both conditions together clear it.
            var hasInternet = _connectivityService.NetworkAccess == NetworkAccess.Internet;
            var isConnected = LanreRixService.State == ConnectionState.Connected;
            HasNoNetworkConnection = !(hasInternet && isConnected);
        }

        private bool CanCreateNewWindow() => true;

        private async Task CreateNewWindowAsync()
        {
            await Navigator.NavigateToAsync("BrowserPage", true);
        }

        private void UpdateSessionId()
        {
            // Without a session id there is nothing to apply.
            if (LanreRixService.SessionId == "")
                return;

            // From server version 7.2 the session id travels as a cookie; older servers get it as
            // a query parameter of the current source URL.
            if (LanreRixService.Version >= new Version(7, 2))
            {
                // An existing sessionid cookie for the credentials host is updated in place
                // instead of being added a second time.
                var cookie = Cookies.GetCookies(LanreRixService.Credentials.Host)["sessionid"];
                if (cookie != null)
                {
                    cookie.Value = LanreRixService.SessionId;
                    return;
                }

                // An Expires of DateTime.MinValue makes this a session cookie, and Cookie.Port
                // requires the port in double quotes, for example "443".
                Cookies.Add(new Cookie
                {
                    Name = "sessionid",
                    Value = LanreRixService.SessionId,
                    Expires = DateTime.MinValue,
                    Domain = LanreRixService.Credentials.Host.Host,
                    Port = $"\"{LanreRixService.Credentials.Host.Port}\"",
                    Secure = true,
                    HttpOnly = true,
                    Path = "/"
                });
                return;
            }

            // Only a URL source can carry the parameter; with any other source nothing changes.
            if (_source is FcUrlWebViewSource urlSource)
                AddCurrentSessionId(urlSource);
        }

        /// <summary>
        /// Rewrites the URL of the given source in place and returns that same object.
        /// </summary>
        private FcUrlWebViewSource AddCurrentSessionId(FcUrlWebViewSource uwvs)
        {
            var builder = new UriBuilder(uwvs.Url);
            builder.Query = AddOrUpdateSessionId(builder.Query);
            uwvs.Url = builder.Uri.ToString();
            return uwvs;
        }

        /// <summary>
        /// Puts the session id in only while this page's host equals the credentials host, and
        /// strips it otherwise. Example: menu=0 with session S becomes menu=0&amp;sessionid=S,
        /// while a query for another host loses its sessionid.
        /// </summary>
        private string AddOrUpdateSessionId(string queryString)
        {
            var parameters = HttpUtility.ParseQueryString(queryString);
            if (Host == LanreRixService.Credentials.Host)
                parameters["sessionid"] = LanreRixService.SessionId;
            else
                parameters.Remove("sessionid");
            return parameters.ToString();
        }

        private void UpdateBaseUri()
        {
            // Without a host the previous base URI, initially about:blank, is kept and nothing
            // navigates.
            if (Host != null)
                BaseUri = new UriBuilder(Host) { Path = Path, Query = Query }.Uri;
        }

        private Uri Host
        {
            get => _host;
            set
            {
                // Uri compares by value, so assigning an equal host neither rebuilds the base URI
                // nor navigates.
                if (_host != value)
                {
                    _host = value;
                    UpdateBaseUri();
                }
            }
        }

        private string Query
        {
            get => _query;
            set
            {
                if (_query != value)
                {
                    // A new query gets the session id added or removed before the base URI is
                    // rebuilt from it.
                    _query = AddOrUpdateSessionId(value);
                    UpdateBaseUri();
                }
            }
        }

        private Uri BaseUri
        {
            get => _baseUri;
            set
            {
                // Every assignment navigates, even when the new value equals the old one.
                _baseUri = value;
                NavigateHome();
            }
        }
    }
}
