/*
 * Shows process images in the server's scada page, fixed to landscape and with control caching on.
 * The path, mime-type and target navigation keys are URL-decoded and turned into a script that the
 * base class hands to the web view. Servers from version 7.0 get a call to the page's loadContent
 * function, and older ones get a window.open of the SVG container page with the session id. A
 * separate command opens the process image menu page and is disabled while IsBusy is set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the visualisation page showing process images
    /// </summary>
    public class VisualisationPageModel : BrowserPageModel
    {
        private const string _path = "/scada/default.aspx";
        private const string _query = "menu=0";

        public VisualisationPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        {
            UseControlCaching = true;
            Orientation = Orientation.Landscape;
            var errorHandler = new ErrorHandlerNotificator(Notificator);
            OpenProcessImageMenuCommand = new AsyncCommand(OpenProcessImageMenuAsync, CanOpenProcessImageMenu, errorHandler.HandleError, false, true);
        }

        /// <summary>
        /// Replaces the base handling, so the url and parameter keys are not applied on this page;
        /// missing keys become empty strings.
        /// </summary>
        public override Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            var path = query.ContainsKey("path") ? HttpUtility.UrlDecode(query["path"]) : string.Empty;
            var mimeType = query.ContainsKey("mime-type") ? HttpUtility.UrlDecode(query["mime-type"]) : string.Empty;
            var target = query.ContainsKey("target") ? HttpUtility.UrlDecode(query["target"]) : string.Empty;
            LoadContent(path, mimeType, target);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Re-evaluates the menu command whenever IsBusy changes, so the command stays disabled
        /// while the menu navigation runs.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsBusy))
                OpenProcessImageMenuCommand.RaiseCanExecuteChanged();
        }

        private bool CanOpenProcessImageMenu() => !IsBusy;

        /// <summary>
        /// The command allows multiple executions, so IsBusy is what blocks a second open. Errors
        /// become an info toast, and finally always clears IsBusy.
        /// </summary>
        private async Task OpenProcessImageMenuAsync()
        {
            try
            {
                IsBusy = true;
                await Navigator.NavigateToAsync("ProcessImageMenuPage", true);
            }
            catch (Exception ex)
            {
                Notificator.Toast("Error creating ProcessImageMenu: " + ex.Message, NotificationType.Info, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public AsyncCommand OpenProcessImageMenuCommand { get; private set; }

        private void LoadContent(string path, string mimeType, string targetFrame)
        {
            // Quotes a value as a JavaScript string literal with its special characters escaped;
            // null becomes the literal null.
            string ToJsString(string input)
                => input != null
                ? "'" + HttpUtility.JavaScriptStringEncode(input) + "'"
                : "null";

            // An empty path, which is also what a missing key gives, loads nothing.
            if (path == "")
                return;

            // Example for an older server: path /LanreRix/x.svg with an empty target gives
            // window.open('/scada/CreateSVGContainer.aspx?svg=/LanreRix/x.svg&sessionid=S',
            // 'target_SVGFrame'). The mime type is only used by the loadContent call.
            if (LanreRixService.Version >= new Version(7, 0))
            {
                Evaluate("loadContent(" + ToJsString(path) + ", " + ToJsString(mimeType) + ", " + ToJsString(targetFrame) + ");");
                return;
            }

            // The path comes from the menu already absolute (under /LanreRix/ on these servers).
            Evaluate("window.open(" + ToJsString("/scada/CreateSVGContainer.aspx?svg=" + path + "&sessionid=" + LanreRixService.SessionId)
                + ", " + ToJsString(targetFrame == string.Empty ? "target_SVGFrame" : targetFrame) + ");");
        }
    }
}
