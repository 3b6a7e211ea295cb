/*
 * Drives which flyout entries of the main shell are shown. The enabled flags are computed in
 * UpdateMenuEntries from the server version and module info held in the settings service. They are
 * recomputed on initialization, on any settings change other than those two values, and on every
 * connection state change of the service. It also records the route of the selected shell item in
 * settings, skipping the start, login and notification pages.
 */
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Services;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.PageModels
{
    class MainPageModel : PageModel
    {
        private readonly ISettingsService _settingsService;

        private ShellItem? _currentItem;
        private bool _isFlyoutPresented;

        private bool _isDashboardEnabled;
        private bool _isPlantexplorerEnabled;
        private bool _isMessagelistEnabled;
        private bool _isVisualisationEnabled;
        private bool _isPlotterEnabled;
        private bool _isEGemDashboardEnabled;
        private bool _areManualvaluesEnabled;
        private bool _isMaintenanceEnabled;
        /// <summary>
        /// Starts true so the notification page is available before the first UpdateMenuEntries
        /// call.
        /// </summary>
        private bool _areNotificationEnabled = true;

        public MainPageModel(INavigationService navigationService, INotificationService notificator, ILanreRixService lanrerixService, ISettingsService settingsService) : base(navigationService, notificator, lanrerixService)
        {
            _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
            _settingsService.PropertyChanged += _settingsService_PropertyChanged;
            LanreRixService.StateChanged += _lanreRixService_StateChanged;
        }

        private void _settingsService_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // ModuleInfo and Version changes only refresh the cached values; any other setting
                // triggers a full recompute, which re-reads both anyway.
                case nameof(ISettingsService.ModuleInfo):
                    ModuleInfo = _settingsService.ModuleInfo;
                    break;
                case nameof(ISettingsService.Version):
                    ServerVersion = _settingsService.Version;
                    break;
                default:
                    UpdateMenuEntries();
                    break;
            }
        }

        public override Task InitializeAsync()
        {
            ModuleInfo = _settingsService.ModuleInfo;
            ServerVersion = _settingsService.Version;

            UpdateMenuEntries();

            return Task.CompletedTask;
        }

        public ICommand OpenSettingsCommand { get; }

        public bool IsFlyoutPresented { get => _isFlyoutPresented; set => SetProperty(ref _isFlyoutPresented, value); }
        public ShellItem? CurrentItem
        {
            get => _currentItem;
            set
            {
                // Stored only when the item actually changed and its route is not one of the three
                // transient pages.
                if (SetProperty(ref _currentItem, value) && CurrentItem!.Route != "StartPage" && CurrentItem!.Route != "LoginPage" && CurrentItem!.Route != "NotificationPage")
                    _settingsService.LastDisplayedRoute = CurrentItem?.Route;
            }
        }

        public bool IsDashboardEnabled { get => _isDashboardEnabled; private set => SetProperty(ref _isDashboardEnabled, value); }
        public bool IsPlantexplorerEnabled { get => _isPlantexplorerEnabled; private set => SetProperty(ref _isPlantexplorerEnabled, value); }
        public bool IsMessagelistEnabled { get => _isMessagelistEnabled; private set => SetProperty(ref _isMessagelistEnabled, value); }
        public bool IsVisualisationEnabled { get => _isVisualisationEnabled; private set => SetProperty(ref _isVisualisationEnabled, value); }
        public bool IsPlotterEnabled { get => _isPlotterEnabled; private set => SetProperty(ref _isPlotterEnabled, value); }
        public bool IsEGemDashboardEnabled { get => _isEGemDashboardEnabled; private set => SetProperty(ref _isEGemDashboardEnabled, value); }
        public bool AreManualvaluesEnabled { get => _areManualvaluesEnabled; private set => SetProperty(ref _areManualvaluesEnabled, value); }
        public bool IsMaintenanceEnabled { get => _isMaintenanceEnabled; private set => SetProperty(ref _isMaintenanceEnabled, value); }

        public bool AreNotificationPageEnabled { get => _areNotificationEnabled; private set => SetProperty(ref _areNotificationEnabled, value); }

        private void _lanreRixService_StateChanged(object? sender, ConnectionState e)
        {
            UpdateMenuEntries();
        }

        private void UpdateMenuEntries()
        {
            ModuleInfo = _settingsService.ModuleInfo;
            ServerVersion = _settingsService.Version;

            // A null ServerVersion compares below every version, so each >= check turns off, and
            // short-circuiting means ModuleInfo is only read once the version check passes.
            IsDashboardEnabled = ServerVersion >= new Version(6, 1) && ModuleInfo.IsDashboardAvailable;
            IsPlantexplorerEnabled = ServerVersion >= new Version(6, 0, 3) && ModuleInfo.IsPlantExplorerAvailable;
            IsMessagelistEnabled = ServerVersion >= new Version(6, 0, 3);
            IsVisualisationEnabled = ServerVersion >= new Version(6, 0, 3) && ModuleInfo.IsVisualizationAvailable;
            IsPlotterEnabled = ServerVersion >= new Version(6, 0, 3) && ModuleInfo.IsPlotterAvailable;
            // The explicit null check is needed because a null version would satisfy <= and enable
            // this entry with no server known.
            IsEGemDashboardEnabled = ServerVersion != null && ServerVersion <= new Version(6, 1) && ModuleInfo.IsEGemAvailable;

            // Example: server 7.0 with all modules enables everything except the e-gem dashboard,
            // while 6.0.3 enables explorer, message list, visualisation, plotter and e-gem but not
            // dashboard, manual values or maintenance.
            AreManualvaluesEnabled = ServerVersion >= new Version(6, 1);
            IsMaintenanceEnabled = ServerVersion >= new Version(7, 0);

            // The notification page is the fallback entry: it is shown only when every other entry
            // is off, e.g. while no server version is known.
            AreNotificationPageEnabled = !IsDashboardEnabled && !IsPlantexplorerEnabled && !IsMessagelistEnabled && !IsVisualisationEnabled && !IsPlotterEnabled && !IsEGemDashboardEnabled && !AreManualvaluesEnabled && !IsMaintenanceEnabled;
        }

        private ModuleInfo? ModuleInfo { get; set; }
        private Version ServerVersion { get; set; }
    }
}
