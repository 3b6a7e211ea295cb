/*
 * Opens the eGem dashboard in standalone mode through the browser page model, using a fixed path
 * and query and with control caching turned off.
 */
using ScadaApp.Services;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the eGem dashboard page
    /// </summary>
    public class EGemDashboardPageModel : BrowserPageModel
    {
        private const string _path = "/e-gem/dashboard.aspx";
        private const string _query = "mode=standalone";

        public EGemDashboardPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        {
            // Overrides the caching flag for this page; the base constructor has already built the
            // URI.
            UseControlCaching = false;
        }
    }
}
