/*
 * Start screen model: logs in to a demo system or opens the login page. Both commands are blocked
 * while IsBusy is true, and OnPropertyChanged re-checks both whenever IsBusy changes. Demo login
 * uses stored demo credentials, then navigates to the first active route as an absolute route. Any
 * failure in that path is shown as a server-not-found toast.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using ScadaApp.Services;
using SkiaSharp;
using Xamarin.CommunityToolkit.ObjectModel;
using static ScadaApp.Resources.StringResources;
using ScadaApp.Resources;

namespace ScadaApp.PageModels
{
    class StartPageModel:PageModel
    {
        public StartPageModel(
            INavigationService navigationService,
            INotificationService notificator,
            ILanreRixService lanreRixService
            ) : base(navigationService, notificator,lanreRixService)
        {
            var errorHandler = new ErrorHandlerNotificator(Notificator);
            OnDemoLoginClickedCommand = new AsyncCommand(LoginOnDemoSystemAsync, CanLoginOnDemoSystem, errorHandler.HandleError);
            OnProductionLoginClickedCommand = new AsyncCommand(ShowLoginPageAsync, CanShowLoginPage, errorHandler.HandleError);
        }
        
        public AsyncCommand OnDemoLoginClickedCommand { get; private set; }

        public AsyncCommand OnProductionLoginClickedCommand { get; private set; }
        /// <summary>
        /// Both Can methods read IsBusy, so both commands must be re-checked when it flips.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(IsBusy):
                    OnDemoLoginClickedCommand.RaiseCanExecuteChanged();
                    OnProductionLoginClickedCommand.RaiseCanExecuteChanged();
                    break;
            }
        }

        private bool CanLoginOnDemoSystem(object arg)
        {
            return !IsBusy;
        }

        private async Task LoginOnDemoSystemAsync()
        {
            try
            {
                IsBusy = true;
                
                var credentials = SettingsService.DemoLoginCredentials;
                await LanreRixService.LoginAsync(credentials);

                // The "//" prefix makes the first active route absolute; First throws on an empty
                // list, which the general catch below turns into the same toast.
                await Navigator.NavigateToAsync($"//{Navigator.ActiveRoutes.First()}", true);
            }
            catch (EndpointNotFoundException)
            {
                Notificator.Toast(StringResources.Error_ServerNotFound,NotificationType.Error);
            }
            catch (Exception)
            {
                Notificator.Toast(StringResources.Error_ServerNotFound, NotificationType.Error);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private bool CanShowLoginPage(object arg)
        {
            return !IsBusy;
        }

       

        /// <summary>
        /// IsBusy guards against a second tap while navigation is running and is reset even if
        /// navigation throws.
        /// </summary>
        private async Task ShowLoginPageAsync()
        {
            try
            {
                IsBusy = true;

                await Navigator.NavigateToAsync("LoginPage",true);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
