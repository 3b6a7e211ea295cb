/*
 * Backs the login page: it holds the username, password and host typed by the user, restores them
 * from stored settings, and runs a login command that is enabled only when all three are filled
 * and no login is in progress. On execution the host text is parsed into an https URI and the
 * credentials are sent to the service. Only after that succeeds are they stored in settings, the
 * fields cleared and the app navigated to the first active route. Failures are shown as error
 * toasts instead of being thrown.
 */
using Acr.UserDialogs;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Resources;
using ScadaApp.Services;
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace ScadaApp.PageModels
{
    internal class LoginPageModel:PageModel
    {
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _hostname = string.Empty;
        private readonly ISettingsService _settingsService;

        internal LoginPageModel(
            INavigationService navigationService,
            INotificationService notificator,
            ISettingsService settingsService,
            ILanreRixService lanrerixService)
            : base(navigationService, notificator, lanrerixService)
        {
            _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));

            var errorHandler = new ErrorHandlerNotificator(Notificator);
            // Each property setter and the IsBusy change handler below re-raise CanExecuteChanged,
            // so the button state always follows CanLogin.
            LoginCommand = new AsyncCommand(LoginAsync, CanLogin, errorHandler.HandleError);
        }

        

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            Username = _settingsService.LoginCredentials?.Username;
            Password = _settingsService.LoginCredentials?.Password;
            // Authority drops the port when it is the https default, so a stored host:443 comes
            // back as host while host:8443 keeps its port; TryParseHostname turns either form back
            // into the same URI.
            Hostname = _settingsService.LoginCredentials?.Host?.Authority;
        }

        public static bool TryParseHostname(string hostname, out Uri uri)
        {
            if (string.IsNullOrWhiteSpace(hostname))
            {
                uri = null;
                return false;
            }

            var regex = new Regex(@"^(?:[a-zA-Z][-+.a-zA-Z0-9]*:\/\/)?(.*?)(?:\:([0-9]+))?$");
            var match = regex.Match(hostname);
            if (!match.Success)
            {
                uri = null;
                return false;
            }

            var host = match.Groups[1].ToString();
            if (Uri.CheckHostName(host) == UriHostNameType.Unknown)
            {
                uri = null;
                return false;
            }

            var port = 443;
            var port_num_str = match.Groups[2].ToString();
            if (!string.IsNullOrWhiteSpace(port_num_str))
            {
                if (!int.TryParse(port_num_str, out port))
                {
                    uri = null;
                    return false;
                }
            }

            var uriBuilder = new UriBuilder() { Scheme = "https://", Host = host, Port = port };
            uri = uriBuilder.Uri;
            return true;
        }


        public string Username
        {
            get => _username;
            set
            {
                // Trimmed so a whitespace-only entry becomes empty and keeps the command disabled;
                // the password below is kept untrimmed.
                if (SetProperty(ref _username, value?.Trim()))
                    LoginCommand.RaiseCanExecuteChanged();
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                if (SetProperty(ref _password, value))
                    LoginCommand.RaiseCanExecuteChanged();
            }
        }

        public string Hostname
        {
            get => _hostname;
            set
            {
                if (SetProperty(ref _hostname, value?.Trim()))
                    LoginCommand.RaiseCanExecuteChanged();
            }
        }

        public AsyncCommand LoginCommand { get; }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsBusy))
                LoginCommand.RaiseCanExecuteChanged();
        }


        private bool CanLogin() => !IsBusy && !string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password) && !string.IsNullOrEmpty(Hostname);

        private async Task LoginAsync()
        {
            try
            {
                // Set first so CanLogin turns the button off for the whole attempt; the finally
                // block clears it on every path, including the invalid-host return.
                IsBusy = true;

                if (!TryParseHostname(Hostname, out var uri))
                {
                    Notificator.Toast(StringResources.LoginPageModel_Error_InvalidHostname, NotificationType.Error);
                    return;
                }

                var credentials = new LoginCredentials(Username.Trim(), Password, uri);
                await LanreRixService.LoginAsync(credentials);

                // Saved only after LoginAsync completed without throwing, so a failed attempt
                // leaves the stored credentials unchanged.
                _settingsService.LoginCredentials = credentials;
                ClearCredentials();

                // The // prefix makes the first active route an absolute Shell route.
                await Navigator.NavigateToAsync($"//{Navigator.ActiveRoutes.First()}", true);

            }
            catch (WebException ex)
            {
                // Certificate trust failures get a dedicated message; other web errors show their
                // own exception text.
                var errorMsg = ex.Status== WebExceptionStatus.TrustFailure ? StringResources.Error_Certificate_TrustFailure : ex.Message;
                Notificator.Toast(errorMsg, NotificationType.Error);
            }
            catch (Exception ex)
            {
                var errorMsg = ex is EndpointNotFoundException ? StringResources.Error_ServerNotFound : ex.Message;
                Notificator.Toast(errorMsg, NotificationType.Error);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void ClearCredentials()
        {
            Username = string.Empty;
            Password = string.Empty;
            Hostname = string.Empty;
        }
    }
}
