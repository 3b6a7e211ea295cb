/*
 * Settings screen: shows account and server details, controls push notifications and their minimum
 * severity, links to imprint and privacy pages, and logs out. The constructor loads the stored
 * push flag. InitializeAsync fills user and server address and calls UpdateServerSettingsAsync,
 * which runs again whenever the service reports a new non-empty session id. Several setters write
 * the value through to both the settings service and the live LanreRix service, so the screen, the
 * stored setting and the connection stay aligned. Logout optionally asks about unsynchronized
 * data, tries a server logout with a timeout, then wipes local repositories, the database and
 * settings before returning to the login page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using FcWebService;
using Microsoft.VisualStudio.Threading;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Services;
using ScadaApp.Services.Repositories;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using static ScadaApp.Resources.StringResources;

namespace ScadaApp.PageModels
{
    class SettingsPageModel:PageModel
    {
        private string _username;
        private string _projectName;
        private string _serverAddress;
        private bool _enablePushNotifications;
        private MessageCategory _selectedMessageCategory;
        private bool _hasPushNotificationsSupport;
        private string _serverVersion;
        private Uri _privacyStatementUrl;
        private Uri _imprintUrl;
        private readonly ISettingsService _settingsService;
        private readonly ILanreRixService _lanreRixService;
        private readonly IProcessVariableValueRepository _valueRepository;
        private readonly IMaintenanceRepository _maintenanceRepository;
        private readonly IPushNotificationService _pushNotificationService;
        private readonly IPlantTreeNodeRepository _plantTreeNodeRepository;
        private readonly IVariableRepository _variableRepository;
        private readonly IVariableListRepository _variableListsRepository;
        private readonly IAttributeRepository _attributeRespository;
        private readonly IAttributeValueRepository _attributesValueRepository;
        private readonly IAttachmentRepository _attachmentRepository;
        private readonly SqliteDatabase _database;
        /// <summary>
        /// Starts empty so bindings have a list before the server is asked; it is replaced as a
        /// whole when the server is version 7.0 or newer.
        /// </summary>
        private Collection<MessageCategory> _messageCategories = new Collection<MessageCategory>();

        public SettingsPageModel(INavigationService navigator, 
                                 INotificationService notificator,
                                 ISettingsService settingsService,ILanreRixService lanreRixService,
                                 IVariableRepository variableRepository,
                                 IVariableListRepository variableListRepository,
                                 IPlantTreeNodeRepository plantTreeNodeRepository,
                                 IAttributeRepository attributeRepository,
                                 IAttributeValueRepository attributeValueRepository,
                                 IAttachmentRepository attachmentRepostitory,
                                 SqliteDatabase database,
                                 IProcessVariableValueRepository valueRepository,
                                 IMaintenanceRepository maintenanceRepository,
                                 IPushNotificationService pushNotificationService)
                                 :base(navigator, notificator,lanreRixService)

        {
            _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
            _lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            _valueRepository = valueRepository ?? throw new ArgumentNullException(nameof(valueRepository));
            _maintenanceRepository  = maintenanceRepository ?? throw new ArgumentNullException(nameof(maintenanceRepository));
            _pushNotificationService = pushNotificationService ?? throw new ArgumentNullException(nameof(pushNotificationService));
            _plantTreeNodeRepository = plantTreeNodeRepository ?? throw new ArgumentNullException(nameof(plantTreeNodeRepository));
            _variableRepository = variableRepository ?? throw new ArgumentNullException(nameof(variableRepository));
            _variableListsRepository = variableListRepository ?? throw new ArgumentNullException(nameof(variableListRepository));
            _attributeRespository = attributeRepository ?? throw new ArgumentNullException(nameof(attributeRepository));
            _attributesValueRepository = attributeValueRepository ?? throw new ArgumentNullException(nameof(attributeValueRepository));
            _attachmentRepository = attachmentRepostitory ?? throw new ArgumentNullException(nameof(attachmentRepostitory));
            _database = database ?? throw new ArgumentNullException(nameof(database));

            // Every new session id triggers a reload of server settings through the handler below.
            _lanreRixService.SessionIdChanged += _lanreRixService_SessionIdChanged;

            var errorHandler = new ErrorHandlerNotificator(Notificator);

            LogoutCommand = new AsyncCommand(LogoutAsync,CanLogout, errorHandler.HandleError);
            ShowImprintCommand = new AsyncCommand(ShowImprintAsync, CanShowImprint, errorHandler.HandleError);
            ShowPrivacyStatementCommand= new AsyncCommand(ShowPrivacyStatementAsync, CanShowPrivacyStatement, errorHandler.HandleError);

            // A synchronous Command that only flips the property, so the property setter's
            // write-through still applies.
            TogglePushNotificationsCommand = new Command(TogglePushNotifications);

            // Goes through the setter, so the stored flag is also pushed to the LanreRix service
            // at construction.
            EnablePushNotifications = _settingsService.PushNotificationEnabled;
            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_Settings;
        }

        private void TogglePushNotifications()
        {
            EnablePushNotifications = !EnablePushNotifications;

        }

        public override async Task InitializeAsync()
        {
            Username = _lanreRixService.Credentials?.Username;
            // Null-conditional access turns missing credentials into empty parts, giving ":"; host
            // "plant" on port 8080 gives "plant:8080".
            ServerAddress = $"{_lanreRixService.Credentials?.Host.Host}:{_lanreRixService.Credentials?.Host.Port}";
            await UpdateServerSettingsAsync();
        }

        public AsyncCommand LogoutCommand { get; }
        public AsyncCommand ShowImprintCommand { get; }
        public AsyncCommand ShowPrivacyStatementCommand { get; }
        public Command TogglePushNotificationsCommand { get; }

        public string Username
        {
            get => _username;
            private set => SetProperty(ref _username,value);
        }

        /// <summary>
        /// The setter stores the value in settings even when SetProperty reports no change.
        /// </summary>
        public string ProjectName
        {
            get => _projectName;
            private set
            {
                SetProperty(ref _projectName, value);
                _settingsService.ProjectName = value;
            }
        }

        public string ServerAddress
        {
            get => _serverAddress;
            private set => SetProperty(ref _serverAddress,value);
        }

        public string Version { get => _serverVersion; private set => SetProperty(ref _serverVersion, value); }

        /// <summary>
        /// Read from the executing assembly each time; Single throws if the informational version
        /// attribute is absent.
        /// </summary>
        public string AppVersion => Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), true).Cast<AssemblyInformationalVersionAttribute>().Single().InformationalVersion;

        public Uri PrivacyStatementUrl { 
            get => _privacyStatementUrl; 
            private set { 
                // The Can check depends on this URL, so the command is re-evaluated only when the
                // value actually changes.
                if (SetProperty(ref _privacyStatementUrl, value))
                    ShowPrivacyStatementCommand.RaiseCanExecuteChanged();
            }
        }

        public Uri ImprintUrl
        {
            get => _imprintUrl;
            private set
            {
                if (SetProperty(ref _imprintUrl, value))
                    ShowImprintCommand.RaiseCanExecuteChanged();
            }
        }

        public Collection<MessageCategory> MessageCategories
        {
            get => _messageCategories;
            set { SetProperty(ref _messageCategories, value); }
        }

        /// <summary>
        /// A non-null category sets the severity on both the live service and settings. Null, for
        /// example when no category matched the stored severity, makes the live service fall back
        /// to the stored value, and the setting is left untouched.
        /// </summary>
        public MessageCategory SelectedMessageCategory
        {
            get => _selectedMessageCategory;
            set
            {
                SetProperty(ref _selectedMessageCategory, value);

                if (value != null)
                {
                    _lanreRixService.PushNotificationMinimumSeverity = value.Severity;
                    _settingsService.PushNotificationMinimumSeverity = value.Severity;
                }
                else
                    _lanreRixService.PushNotificationMinimumSeverity = _settingsService.PushNotificationMinimumSeverity;
                
            }
        }


        public bool HasPushNotificationsSupport
        {
            get => _hasPushNotificationsSupport;
            private set => SetProperty(ref _hasPushNotificationsSupport, value);
        }

        /// <summary>
        /// Writes through to settings and the service on every set, changed or not.
        /// </summary>
        public bool EnablePushNotifications
        {
            get => _enablePushNotifications;
            set {
                SetProperty(ref _enablePushNotifications, value);
                _settingsService.PushNotificationEnabled = value;
                _lanreRixService.PushNotificationEnabled = value;
            }
        }

        private bool CanLogout(object arg) { return true; }

        /// <summary>
        /// If there is pending data and the user declines, nothing changes. A server logout that
        /// fails or takes longer than 5 seconds (WithTimeout throws TimeoutException) leads to a
        /// push token reset whose own errors are swallowed. Local cleanup and navigation run in
        /// every case past the confirmation.
        /// </summary>
        private async Task LogoutAsync()
        {
            var hasPendingData =
                _valueRepository.HasUnsynchronizedValues() ||
                _maintenanceRepository.HasUnsynchronizedHistoryEntries();

            // ConfirmAsync is called only when pending data exists, because of the short-circuit.
            if (hasPendingData && !await Notificator.ConfirmAsync(Application_Logout_WarningUnsynchronizedData)) return;

            try
            {
                var timeout = TimeSpan.FromSeconds(5);

                await LanreRixService.LogoutAsync().WithTimeout(timeout);
            }
            catch (Exception)
            {
                try
                {
                    await _pushNotificationService.ResetTokenAsync();
                }
                catch { }
            }

            ResetRepositories();
            _settingsService.Clear();
            // The absolute "//" route replaces the navigation stack, so the user cannot go back to
            // the settings page.
            await Navigator.NavigateToAsync("//StartPage/LoginPage", true);
        }

        /// <summary>
        /// Clears every repository first and resets the database last.
        /// </summary>
        private void ResetRepositories()
        {
            _plantTreeNodeRepository.Clear();
            _variableRepository.Clear();
            _valueRepository.Clear();
            _variableListsRepository.Clear();
            _attributeRespository.Clear();
            _attributesValueRepository.Clear();
            _attachmentRepository.Clear();
            _maintenanceRepository.Clear();
            _database.Reset();
        }

        private void _lanreRixService_SessionIdChanged(object sender, string id)
        {
            // Only a non-empty id triggers a reload; the task isn't awaited, so failures are
            // logged, not shown to the user.
            if (id != string.Empty)
            {
                var errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
                UpdateServerSettingsAsync().FireAndForgetAsyncSafe(errorHandler);
            }
        }

        /// <summary>
        /// Version and push support are read even when disconnected; the remaining queries run only
        /// when Connected. Categories load only for server version 7.0 or newer, so 6.5 skips them.
        /// Each URL is replaced only when its setting parses as an absolute URI; otherwise the
        /// previous value stays.
        /// </summary>
        private async Task UpdateServerSettingsAsync()
        {
            Version = _lanreRixService.Version.ToString();
            HasPushNotificationsSupport = _lanreRixService.SupportsPushNotifications;

            if (_lanreRixService.State != ConnectionState.Connected) return;

            ProjectName = await _lanreRixService.GetSystemSettingAsync<string>("common_ProjectName");

            if (_lanreRixService.Version >= new Version(7, 0))
            {
                MessageCategories = await _lanreRixService.GetMessageCategoriesAsync();
                // FirstOrDefault gives null when no category has the stored severity, which
                // triggers the fallback in the setter.
                SelectedMessageCategory = MessageCategories.FirstOrDefault(c => c.Severity == _settingsService.PushNotificationMinimumSeverity);
            }

            if (Uri.TryCreate(await _lanreRixService.GetSystemSettingAsync<string>("Common_PrivacyStatementURL"), UriKind.Absolute, out var privacyStatementUrl))
                PrivacyStatementUrl = privacyStatementUrl;

            if (Uri.TryCreate(await _lanreRixService.GetSystemSettingAsync<string>("Common_ImprintURL"), UriKind.Absolute, out var imprintUrl))
                ImprintUrl = imprintUrl;

        }

        private async Task ShowPrivacyStatementAsync()
        {
            // The URL is encoded because it travels as a query value, so its own "?" and "&" do
            // not split the route.
            await Navigator.NavigateToAsync($"BrowserPage?url={HttpUtility.UrlEncode(PrivacyStatementUrl.ToString())}", true);
        }

        private bool CanShowPrivacyStatement()
        {
            return PrivacyStatementUrl != null;
        }


        private async Task ShowImprintAsync()
        {
            await Navigator.NavigateToAsync($"BrowserPage?url={HttpUtility.UrlEncode(ImprintUrl.ToString())}", true);
        }

        private bool CanShowImprint()
        {
            return ImprintUrl != null;
        }
    }
}
