/*
 * Opens the interactive plotter in the browser page model with control caching on. A fixed query
 * selects the toolbar options and hides the legend.
 */
using ScadaApp.Services;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the interactive plotter page
    /// </summary>
    public class PlotterPageModel : BrowserPageModel
    {
        private const string _path = "/scada/PlotterInteractive.aspx";
        /// <summary>
        /// Passed to the base as is, spaces included.
        /// </summary>
        private const string _query = "toolbar=full -print -export -exit -help&showlegend=no";

        public PlotterPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        {
            UseControlCaching = true;
        }
    }
}
