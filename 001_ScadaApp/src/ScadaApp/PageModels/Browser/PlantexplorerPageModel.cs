/*
 * Opens the plant explorer in the browser page model with its localized title. Its protected
 * constructor lets derived pages pass another path and query while keeping the same title and
 * caching rule.
 */
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.Forms;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the plant explorer page
    /// </summary>
    public class PlantexplorerPageModel : BrowserPageModel
    {
        private const string _path = "/PlantExplorer/default.aspx";
        private const string _query = "";

        public PlantexplorerPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : this(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        { }

        /// <summary>
        /// Both this class and derived pages pass through here, so the title and caching rule are
        /// set in one place.
        /// </summary>
        protected PlantexplorerPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService, string path, string query)
            : base(navigator, notificator, connectivityService, lanrerixService, path, query)
        {
            Title = StringResources.MainPage_NavigationPanel_PlantexplorerTitle;
            // Control caching is on for every platform except iOS.
            UseControlCaching = Device.RuntimePlatform != Device.iOS;
        }
    }
}
