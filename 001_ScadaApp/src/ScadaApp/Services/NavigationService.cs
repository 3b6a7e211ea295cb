/*
 * Registers the app's Shell routes and moves the user to a starting page once stored login
 * credentials are complete. Route names registered here are the strings later passed to Shell
 * navigation, and some names differ from their page class names. ActiveRoutes reads the flyout
 * items of the current Shell, so it and InitializeAsync need Shell.Current to exist. The settings
 * service supplies both the credentials check and the last route the user saw.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ScadaApp.Pages;
using ScadaApp.Pages.Browser;
using ScadaApp.Pages.Maintenance;
using Xamarin.Forms;

namespace ScadaApp.Services
{
    class NavigationService : INavigationService
    {
        private readonly ISettingsService _settingService;

        public NavigationService(ISettingsService settingsService)
        {
            _settingService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
        }

        /// <summary>
        /// Routes must be registered before any relative navigation such as "BrowserPage?url=..."
        /// can resolve, which is why the navigation at the end comes after them.
        /// </summary>
        public async Task InitializeAsync()
        {
            Routing.RegisterRoute("LoginPage", typeof(LoginPage));
            Routing.RegisterRoute("SettingsPage", typeof(SettingsPage));

            Routing.RegisterRoute("BrowserPage", typeof(BrowserPage));

            Routing.RegisterRoute("PlantTreePage", typeof(PlantTreePage));
            Routing.RegisterRoute("AttributeTreePage", typeof(AttributeTreePage));
            Routing.RegisterRoute("ProcessImageMenuPage", typeof(ProcessImageMenuPage));

            Routing.RegisterRoute("MaintenanceItemSearchPage", typeof(MaintenanceItemSearchPage));
            Routing.RegisterRoute("MaintenanceItemListPage", typeof(MaintenanceItemListPage));
            Routing.RegisterRoute("MaintenanceItemDetailsPage", typeof(MaintenanceItemDetailPage));
            Routing.RegisterRoute("MaintenanceItemAcknowledgePage", typeof(MaintenanceItemAcknowledgePage));
            Routing.RegisterRoute("MaintenanceAttachmentsPage", typeof(MaintenanceAttachmentsPage));

            Routing.RegisterRoute("VariableSearchPage", typeof(ProcessVariableSearchPage));
            Routing.RegisterRoute("VariableSearchResultPage", typeof(ProcessVariableSearchResultPage));
            Routing.RegisterRoute("VariableListPage", typeof(ProcessVariableListPage));
            Routing.RegisterRoute("VariableDetailsPage", typeof(ProcessVariableDetailPage));
            Routing.RegisterRoute("ValueInputPage", typeof(ManualValueInputPage));
            Routing.RegisterRoute("ValueEditPage", typeof(ProcessValueEditPage));

            // With incomplete credentials no navigation happens here, and the Shell stays on
            // whatever page it shows first.
            if (_settingService.LoginCredentials.AreComplete)
            {
                // A stored route is restored only while its flyout item is still enabled and
                // visible, so a module that has since been hidden is not reopened.
                if (_settingService.LastDisplayedRoute != null && ActiveRoutes.Contains(_settingService.LastDisplayedRoute))
                {
                    await NavigateToAsync("//" + _settingService.LastDisplayedRoute, true);
                }
                else
                {
                    // First() throws if the Shell has no enabled, visible flyout item.
                    await NavigateToAsync("//" + ActiveRoutes.First(), true);
                }
            }
        }

        public async Task NavigateToAsync(string location, bool animate = true)
        {
            // Gives the Shell one second to appear; the check is not repeated afterwards.
            if (Shell.Current == null)
            {
                await Task.Delay(1000);
            }
            await Shell.Current.GoToAsync(location, animate);
        }

        public async Task NavigateToAsync(Uri location, bool animate = true)
        {
            if (Shell.Current == null)
            {
                await Task.Delay(1000);
            }
            // HTTPS links open inside the app's BrowserPage, with the whole URI escaped into its
            // url query parameter; any other scheme goes to Shell routing as is.
            if (location.Scheme == Uri.UriSchemeHttps)
            {
                await Shell.Current.GoToAsync($"BrowserPage?url={Uri.EscapeDataString(location.ToString())}");
            }
            else
            {
                await Shell.Current.GoToAsync(location, animate);
            }
        }

        /// <summary>
        /// Builds a new list on every read, holding the route of each flyout item that is enabled,
        /// visible and shown in the flyout, in Shell order.
        /// </summary>
        public Collection<string> ActiveRoutes => new Collection<string>(Shell.Current.Items.Where(item => item.IsEnabled && item.IsVisible && item.FlyoutItemIsVisible).Select(item => item.Route).ToArray());
    }
}
