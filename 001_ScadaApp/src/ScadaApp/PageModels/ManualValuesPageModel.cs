/*
 * Backs the manual values page. It lists process variable lists from the element service, uploads
 * locally entered values, downloads element and value data from the server, and opens the search
 * and list pages. Every operation sets IsBusy while it runs, and the OnPropertyChanged override
 * turns each IsBusy change into a re-evaluation of all five commands, so none can start while
 * another is running. Upload and download also need a connected server. The date of the last
 * successful download is kept in the settings service, and InitializeAsync reloads it before
 * filling the lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using ScadaApp.Resources;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
  public class ManualValuesPageModel : PageModel
  {
    #region Private Fields

    /// <summary>
    /// Backing field of SynchronizationDate. It stays null until a date is loaded from settings or
    /// a download succeeds.
    /// </summary>
    DateTime? _synchronizationDate;
    readonly IElementService _processElementService;
    readonly IValueService _processValueService;
    readonly ObservableRangeCollection<VariableList> _processVariableListsRw = new ObservableRangeCollection<VariableList>();
    readonly ISettingsService _settingsService;

    #endregion Private Fields

    #region Public Constructors

    public ManualValuesPageModel(INavigationService navigator, INotificationService notificationService, ILanreRixService lanreRixService, IElementService processElementService, IValueService processValueService, ISettingsService settingsServcie) : base(navigator, notificationService, lanreRixService)
    {
      _ = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));

      _processElementService = processElementService ?? throw new ArgumentNullException(nameof(processElementService));
      _processValueService = processValueService ?? throw new ArgumentNullException(nameof(processValueService));
      _settingsService = settingsServcie ?? throw new ArgumentNullException(nameof(settingsServcie));

      // A read-only view over the private collection. The page sees Clear and ReplaceRange updates
      // but cannot change the lists itself.
      ProcessVariableLists = new ReadOnlyObservableCollection<VariableList>(_processVariableListsRw);

      Path = "/lanrerix/scripts/manualvalues/default.asp";
      // One handler is shared by all five commands, so an exception from any of them goes to this
      // handler, which is built on the notification service.
      var errorHandler = new ErrorHandlerNotificator(notificationService);
      UploadLocalValueInputsCommand = new AsyncCommand(
          execute: UploadLocalValuesAsync,
          canExecute: CanUploadLocalValues,
          onException: errorHandler.HandleError);
      DownloadReferenceValuesCommand = new AsyncCommand(
          execute: DownloadReferenceValuesAsync,
          canExecute: CanDownloadReferenceValues,
          onException: errorHandler.HandleError);
      RefreshListCommand = new AsyncCommand(
          execute: RefreshListsAsync,
          canExecute: CanRefreshLists,
          onException: errorHandler.HandleError);
      OpenSearchPageCommand = new AsyncCommand(
          execute: OpenSearchPageAsync,
          canExecute: CanOpenSearchPage,
          onException: errorHandler.HandleError);
      OpenProcessVariableListPageCommand = new AsyncCommand<VariableList>(
          execute: OpenProcessVariableListPageAsync,
          canExecute: CanOpenProcessVariableListPage,
          onException: errorHandler.HandleError);

      // Upload and download are the only commands whose CanExecute reads the connection state, so
      // only they are re-evaluated when that state changes.
      LanreRixService.StateChanged += (sender, args) =>
      {
        DownloadReferenceValuesCommand.RaiseCanExecuteChanged();
        UploadLocalValueInputsCommand.RaiseCanExecuteChanged();
      };
      // SynchronizationState is computed on read and has no setter, so its change notification is
      // raised here whenever the value service reports a change.
      _processValueService.SynchronizationStateChanged += (sender, args) => { RaisePropertyChanged(nameof(SynchronizationState)); };
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Loads the stored date through the property before refreshing. The setter writes settings
    /// back only if the value differs from the field.
    /// </summary>
    public override Task InitializeAsync()
    {
      SynchronizationDate = _settingsService.SynchronizationDate;

      return RefreshListsAsync();
    }

    public AsyncCommand UploadLocalValueInputsCommand { get; }
    public AsyncCommand DownloadReferenceValuesCommand { get; }
    public AsyncCommand OpenSearchPageCommand { get; }
    public AsyncCommand RefreshListCommand { get; }
    public AsyncCommand<VariableList> OpenProcessVariableListPageCommand { get; }
    public ReadOnlyObservableCollection<VariableList> ProcessVariableLists { get; }

    public DateTime? SynchronizationDate
    {
      get => _synchronizationDate;
      // Settings are written only when SetProperty reports a real change, so assigning the same
      // date twice writes it once.
      private set { if (SetProperty(ref _synchronizationDate, value)) _settingsService.SynchronizationDate = value; }
    }

    public string SynchronizationState
    {
      get => HasUnsynchronizedValues ? StringResources.ManualValuesPage_SynchronizationState_NOK : StringResources.ManualValuesPage_SynchronizationState_OK;
    }

    public bool HasUnsynchronizedValues => _processValueService.HasUnsynchronizedValues;
    #endregion Public Properties

    #region Protected Methods

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if (propertyName == nameof(IsBusy))
      {
        RefreshListCommand.RaiseCanExecuteChanged();
        OpenProcessVariableListPageCommand.RaiseCanExecuteChanged();
        OpenSearchPageCommand.RaiseCanExecuteChanged();
        DownloadReferenceValuesCommand.RaiseCanExecuteChanged();
        UploadLocalValueInputsCommand.RaiseCanExecuteChanged();
      }
    }

    #endregion Protected Methods

    #region Private Methods

    private bool CanUploadLocalValues(object arg)
    {
      return !IsBusy && (LanreRixService.State == ConnectionState.Connected);
    }

    /// <summary>
    /// If the push throws, no toast is shown. The finally block still clears IsBusy, and the
    /// exception reaches the command's error handler.
    /// </summary>
    private async Task UploadLocalValuesAsync()
    {
      try
      {
        IsBusy = true;

        await _processValueService.PushLocalChangesAsync().ConfigureAwait(false);

        Notificator.Toast(StringResources.ManualValuesPage_InpusSynchronizedSucessfully_Message, NotificationType.Info);
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanDownloadReferenceValues(object arg)
    {
      return !IsBusy && (LanreRixService.State == ConnectionState.Connected);
    }

    /// <summary>
    /// Element data is pulled before value data. SynchronizationDate advances only after both pulls
    /// succeed, so a failure in either one leaves the previous date in settings.
    /// </summary>
    private async Task DownloadReferenceValuesAsync()
    {
      try
      {
        IsBusy = true;

        await _processElementService.PullServerChangesAsync().ConfigureAwait(false);

        await _processValueService.PullServerChangesAsync().ConfigureAwait(false);

        SynchronizationDate = DateTime.Now;

        Notificator.Toast(StringResources.MaualValuesPage_ReferenceValueSynchronizedSucessfully_Message, NotificationType.Info);
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanRefreshLists()
    {
      return !IsBusy;
    }

    private async Task RefreshListsAsync()
    {
      try
      {
        IsBusy = true;

        // Clearing first leaves the page with an empty list while the service call is pending.
        _processVariableListsRw.Clear();

        _processVariableListsRw.ReplaceRange(await _processElementService.GetProcessVariableListsAsync());

        // Keeps IsBusy set for a further half second after the lists are replaced, so every
        // command stays disabled for that time.
        await Task.Delay(500);
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanOpenSearchPage()
    {
      return !IsBusy;
    }

    private async Task OpenSearchPageAsync()
    {
      try
      {
        IsBusy = true;

        await Navigator.NavigateToAsync("VariableSearchPage", true);
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanOpenProcessVariableListPage(object list)
    {
      return !IsBusy;
    }

    private async Task OpenProcessVariableListPageAsync(VariableList list)
    {
      try
      {
        IsBusy = true;

        // The list's Id travels to the list page as the id query parameter of the route.
        await Navigator.NavigateToAsync($"VariableListPage?id={list.Id}", true);
      }
      finally
      {
        IsBusy = false;
      }
    }

    #endregion Private Methods
  }
}
