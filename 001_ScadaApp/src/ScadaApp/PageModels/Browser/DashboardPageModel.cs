/*
 * Opens the server's dashboard in standalone mode through the browser page model, using a fixed
 * path and query and with control caching turned off.
 */
using ScadaApp.Services;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the dashboard page
    /// </summary>
    public class DashboardPageModel : BrowserPageModel
    {
        private const string _path = "/dashboard/default.aspx";
        private const string _query = "mode=standalone";

        public DashboardPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        {
            // Overrides the caching flag for this page; the base constructor has already built the
            // URI.
            UseControlCaching = false;
        }
    }
}
