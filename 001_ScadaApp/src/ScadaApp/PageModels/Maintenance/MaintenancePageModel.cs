/*
 * Specialises the maintenance item list as the page for the user's own items. It replaces the
 * title, empty-list hint and help context set by the base constructor, and adds a command that
 * opens the search page. With no navigation query, the inherited filter shows items set in work by
 * the signed-in user.
 */
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels.Maintenance
{
    public class MaintenancePageModel : MaintenanceItemListPageModel
    {
        /// <summary>
        /// Base constructor values are overwritten here because the base runs first.
        /// </summary>
        internal MaintenancePageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, IMaintenanceService maintenanceService) : base(navigator, notificator, lanreRixService, maintenanceService)
        {
            Title = StringResources.MaintenancePage_Title;
            EmptyResultHint = StringResources.MaintenancePage_EmptyResultHint;

            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_Maintenance_MyItems;

            var handler = new ErrorHandlerNotificator(Notificator);

            OpenFilterPageCommand = new AsyncCommand(OpenSearchPageAsync, 
                CanOpenSearchPage, handler.HandleError);

            Path = "/lanrerix/scripts/maintenance/default.asp";
        }

        public AsyncCommand OpenFilterPageCommand { get; }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The base override runs first, so the inherited show-details command is refreshed as
            // well.
            if(propertyName == nameof(IsBusy))
            {
                OpenFilterPageCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanOpenSearchPage()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Errors are caught and reported here, so the command's error handler receives none from
        /// navigation.
        /// </summary>
        private async System.Threading.Tasks.Task OpenSearchPageAsync()
        {
            try
            {
                IsBusy = true;
                await Navigator.NavigateToAsync(Routes.MaintenanceItemSearchPage);
            }
            catch(System.Exception ex)
            {
                Notificator.WriteError(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
