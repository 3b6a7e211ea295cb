/*
 * Shows the server's message list in the browser page model with a fixed path and query and with
 * control caching on. It adds a command that toggles the page's filter box by running a script in
 * the loaded page.
 */
using System.Windows.Input;
using ScadaApp.Services;
using Xamarin.Forms;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the message list page
    /// </summary>
    public class MessagelistPageModel : BrowserPageModel
    {
        private const string _path = "/LanreRix/scripts/messagelist/default.asp";
        /// <summary>
        /// Passed to the base unchanged as the initial query of the page.
        /// </summary>
        private const string _query = "noheading=1&columnMode=AllExcept&column=linkedincidents&column=messageNumber&noMenu=1&hidefilter=0";

        public MessagelistPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        {
            UseControlCaching = true;
            ToggleFiltermenuCommand = new Command(ToggleFiltermenu);
        }

        public ICommand ToggleFiltermenuCommand { get; }

        private void ToggleFiltermenu()
        {
            // Only has an effect if the loaded page defines toggleBox; the script is sent through
            // the base class's EvalRequested event.
            Evaluate("toggleBox();");
        }
    }
}
