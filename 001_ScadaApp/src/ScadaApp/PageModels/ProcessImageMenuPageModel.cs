/*
 * Loads the process image menu from the server and opens its entries. RefreshAsync builds the menu
 * address from the version-dependent process image root plus either a user-set or a
 * server-supplied menu path, then parses it into ProcessimageMenu. OpenMenuItemAsync opens HTML
 * entries that have no target frame as web addresses on the connected host. Every other entry is
 * resolved against the menu address and opened on the visualisation page, together with its MIME
 * type and target.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ScadaApp.Models;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
  public class ProcessImageMenuPageModel : PageModel
  {
    #region Private Fields

    readonly ISettingsService _settingsService;
    /// <summary>
    /// Cleared in place at the start of each refresh, then replaced as a whole when parsing
    /// succeeds.
    /// </summary>
    Collection<ProcessImageMenuTreeNode> _processimmageMenu = new Collection<ProcessImageMenuTreeNode>();

    #endregion Private Fields

    #region Public Constructors

    public ProcessImageMenuPageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, ISettingsService settingsSerivce)
            : base(navigator, notificator, lanreRixService)
    {
      _settingsService = settingsSerivce ?? throw new ArgumentNullException(nameof(settingsSerivce));

      var errorHandler = new ErrorHandlerNotificator(Notificator);
      UpdateMenuCommand = new AsyncCommand(
          execute: RefreshAsync,
          canExecute: CanRefresh,
          onException: errorHandler.HandleError);
    }

        #endregion Public Constructors

        #region Public Methods

        public override async Task ApplyQueryAttributesAsync(System.Collections.Generic.IDictionary<string, string> query)
        {
            await RefreshAsync();
        }

        public async Task OpenMenuItemAsync(ProcessImageMenuTreeNode data)
        {
          string path   = data.ProcessImagePath;
          string mimeType = data.ProcessImageType;
          string targetFrame = data.ProcessImageTarget;

          // The comparison ignores case. Only HTML with an empty target returns early; HTML with a
          // target, SVG and any other type fall through.
          switch (mimeType.ToLowerInvariant())
          {
            case "text/html":
              if (string.IsNullOrEmpty(targetFrame))
              {
                await OpenWebPageAsync(path, mimeType, targetFrame);
                return;
              }
              break;
            case "image/svg+xml":
              break;
          }

          var uri   = await GetMenuUriAsync();
          // Resolves relative to the menu address. For example, menu /scadaDAV/menu/m.xml with
          // path img/a.svg gives /scadaDAV/menu/img/a.svg.
          path = new Uri(uri, path).AbsolutePath;
          await NavigateProcessImageAsync(path, mimeType, targetFrame);
        }

        #endregion Public Methods

        #region Public Properties
        public Collection<ProcessImageMenuTreeNode> ProcessimageMenu
    {
      get => _processimmageMenu;
      private set => SetProperty(ref _processimmageMenu, value);
    }

    public AsyncCommand UpdateMenuCommand { get; }

        #endregion Public Properties

        #region Private Properties

    /// <summary>
    /// Servers older than version 7.0 serve process images under /LanreRix/, newer ones under
    /// /scadaDAV/.
    /// </summary>
    private Uri ProcessImageRoot => new UriBuilder(LanreRixService.Credentials.Host)
    {
      Path = LanreRixService.Version < new Version(7, 0) ? "/LanreRix/" : "/scadaDAV/"
    }.Uri;

        #endregion Private Properties

        #region Private Methods

        private async Task OpenWebPageAsync(string path, string mimeType, string targetFrame)
    {
      var relativeUrl = string.Empty;
      if (path.Contains("?"))
      {
        // Splits at the first '?' only. For example, a/b.htm?x=1&y=2 becomes path a/b.htm and
        // query x=1&y=2.
        var pathParts = path.Split(new[] { '?' }, 2);
        path = pathParts[0];
        relativeUrl = pathParts[1];
      }

      // Relative paths get the scheme, host and port of the connected server (UriBuilder alone
      // takes no path without a host on .NET).
      var uri = new UriBuilder(new Uri(LanreRixService.Credentials.Host, path)) { Query = relativeUrl };
      if (string.IsNullOrEmpty(uri.Host))
      {
        uri.Scheme = LanreRixService.Credentials.Host.Scheme;
        uri.Host = LanreRixService.Credentials.Host.Host;
        uri.Port = LanreRixService.Credentials.Host.Port;
      }


      await Navigator.NavigateToAsync(uri.Uri, true);
    }

    private async Task NavigateProcessImageAsync(string path, string mimeType, string targetFrame)
    {
      // Each value is URL-encoded, so slashes, spaces or ampersands in the path cannot break the
      // route's query string.
      await Navigator.NavigateToAsync($"//VisualisationPage?path={HttpUtility.UrlEncode(path)}&mime-type={HttpUtility.UrlEncode(mimeType)}&target={HttpUtility.UrlEncode(targetFrame)}", true);
    }

    private async Task<Uri> GetMenuUriAsync()
    {
      var builder = new UriBuilder(ProcessImageRoot);

            // A user-configured path takes precedence, and only otherwise is the server asked.
            // Either path is appended to the root, so root /scadaDAV/ with menu.xml gives
            // /scadaDAV/menu.xml.
            if ( _settingsService.UserVisuMenuPath != string.Empty)
      {
        builder.Path += _settingsService.UserVisuMenuPath;
      }
      else
      {
          builder.Path += await LanreRixService.GetVisualizationMenuPathAsync();
      }
      return builder.Uri;
    }

    private bool CanRefresh(object arg)
    {
      return true;
    }

    private async Task RefreshAsync()
    {
      // A refresh requested while one is running is dropped, not queued.
      if (IsBusy)
      {
        return;
      }

      try
      {
        IsBusy = true;

        ProcessimageMenu.Clear();
        // A failure while getting the menu address is not caught here. It propagates after the
        // finally block resets IsBusy.
        var menuUri = await GetMenuUriAsync();
        try
        {

          // Parses the menu with the root and the menu address, and assigns the result as the new
          // collection.
          ProcessimageMenu = await new ProcessimageMenuParser(ProcessImageRoot, menuUri, LanreRixService).ParseAsync();
        }
        catch (Exception)
        {
          // On a parse failure the menu stays empty, and the user sees the address that failed.
          Notificator.Toast($"Error parsing \"{menuUri.ToString()}\"", NotificationType.Info);
        }
      }
      finally
      {
        IsBusy = false;
      }
    }
    #endregion Private Methods
  }
}
