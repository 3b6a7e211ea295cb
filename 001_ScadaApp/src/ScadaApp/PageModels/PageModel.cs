/*
 * Base class for the app's page models: it holds the navigation, notification and service
 * dependencies, maps Shell query parameters and re-runs InitializeAsync when they are applied, and
 * manages a help link for the page. The help URL is looked up from the page's help context id and
 * is recomputed whenever that id or the connection state changes. It is exposed only for server
 * version 7.0 and later. ShowHelpCommand opens it in the browser page and is enabled only while a
 * URL is set.
 */
using LanreRix.Help;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;


namespace ScadaApp.PageModels
{
    /// <summary>
    /// Shell fills Path from a path query parameter when navigating to the page.
    /// </summary>
    [QueryProperty(nameof(Path), "path")]
    public class PageModel : ViewModel, IQueryAttributable
    {
        private string _path = string.Empty;

        private readonly ILanreRixService _lanreRixService;
        private Orientation _orientation;
        private Uri? _helpFileUrl;
        private ContextIDs _helpContextId;
        private INavigationService _navigator;
        private INotificationService _notificator;

        public PageModel(
            INavigationService navigationService,
            INotificationService notificationService,
            ILanreRixService lanreRixService)
        {
            _navigator = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _notificator = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
            _lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            // The help URL depends on the server version, so it is recomputed whenever the
            // connection state changes. The handler reaches this page model through a weak
            // reference, so the service does not keep it alive.
            var weakThis = new WeakReference<PageModel>(this);
            _lanreRixService.StateChanged += (sender, state) => { if (weakThis.TryGetTarget(out var target)) target._lanreRixService_StateChanged(sender, state); };

            var errorHandler = new ErrorHandlerNotificator(Notificator);
            ShowHelpCommand = new AsyncCommand(ShowHelpAsync, CanExecuteShowHelp, errorHandler.HandleError);

            // Triggers a help URL lookup through the HelpContextId setter, which happens only when
            // the id differs from the current one.
            HelpContextId = ContextIDs.scadaApp;
        }


        public AsyncCommand ShowHelpCommand { get; }


        public INavigationService Navigator { get => _navigator; set => _navigator = value; }
        public INotificationService Notificator => _notificator;
        public ILanreRixService LanreRixService => _lanreRixService;

        public Orientation Orientation { get => _orientation; set => SetProperty(ref _orientation, value); }

        public Uri? HelpFileUrl
        {
            // we need to access the constructed service as the service version is only known at runtime
            get => _lanreRixService.Version >= new Version(7, 0) ? _helpFileUrl : null; // help files are only available since version 7.0.0

            set
            {
                // A null version also compares below 7.0, so the setter returns early and the
                // getter yields null while no server version is known.
                if (_lanreRixService.Version < new Version(7, 0))
                    return; // help files are only available since version 7.0.0

                SetProperty(ref _helpFileUrl, value);
                // Keeps the help button's enabled state in step with the URL.
                ShowHelpCommand.RaiseCanExecuteChanged();
            }
        }

        protected ContextIDs HelpContextId
        {
            get => _helpContextId;
            set
            {
                if (SetProperty(ref _helpContextId, value))
                    HelpFileUrl = _lanreRixService.GetHelpUrl(value);
            }
        }

        protected string Path { get => _path; set => SetProperty(ref _path, value); }

        public virtual void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // since interface requires a void return we need to call the aync call ourself 
            var errorHandler = new ErrorHandlerNotificator(Notificator);
            ApplyQueryAttributesAsync(query).FireAndForgetAsyncSafe(errorHandler);
        }

        public virtual Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            // By default every applied query re-runs InitializeAsync, so derived pages initialize
            // again on each navigation that carries parameters.
            return InitializeAsync();
        }

        public virtual Task InitializeAsync() => Task.CompletedTask;

        private async Task ShowHelpAsync()
        {
            // Repeated so a direct call with no URL does nothing instead of reaching
            // HelpFileUrl.ToString().
            if (!CanExecuteShowHelp())
                return;

            // The URL is encoded so its own query characters stay inside the url parameter of the
            // browser page.
            await Navigator.NavigateToAsync($"BrowserPage?url={HttpUtility.UrlEncode(HelpFileUrl.ToString())}", true);
        }

        private bool CanExecuteShowHelp() => HelpFileUrl != null;

        private void _lanreRixService_StateChanged(object? sender, Services.ConnectionState e)
        {
            HelpFileUrl = _lanreRixService.GetHelpUrl(HelpContextId);
        }
    }
}
