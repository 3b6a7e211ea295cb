/*
 * Boots the app. The constructor fills a TinyIoC container with settings, the SQLite database,
 * repositories, domain services and web services, and hands that container to PageModelFactory. It
 * then sets process-wide HTTP options, shows a splash page and resolves the services that the
 * lifecycle handlers use. OnStart starts crash and analytics reporting and maintenance
 * synchronization, then logs in with stored credentials in the background and swaps in the main
 * page. OnSleep and OnResume close and reopen the web service connection and flip a
 * foreground/background flag, which decides whether a push notification, parsed by ParseMessage,
 * shows as a toast or as a local notification.
 */
using System;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.Logging;
using ScadaApp.Customizations;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.PageModels;
using ScadaApp.Pages;
using ScadaApp.Services;
using ScadaApp.Services.Repositories;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Application = Xamarin.Forms.Application;

namespace ScadaApp
{
    /// <summary>
    /// Main application.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Holds every registration made in RegisterServices; the constructor also gives it to
        /// PageModelFactory, so page models are resolved from these same registrations.
        /// </summary>
        private readonly TinyIoC.TinyIoCContainer _iocContainer = new TinyIoC.TinyIoCContainer();
        /// <summary>
        /// Starts as Background, the first enum member and so the default, until OnStart sets
        /// Foreground; OnSleep and OnResume switch it, and OnPushNotificationReceived reads it to
        /// choose between toast and local notification.
        /// </summary>
        private State _state;
        /// <summary>
        /// Resolved once in InitializeServices; OnStart and OnResume use it to start
        /// synchronization.
        /// </summary>
        private IMaintenanceService _maintenanceService;
        /// <summary>
        /// Read in StartAsync for the stored login credentials.
        /// </summary>
        private ISettingsService _settingsService;

        /// <summary>
        /// Gets the application's notification service.
        /// </summary>
        public INotificationService Notificator { get; private set; }

        /// <summary>
        /// Gets the current application.
        /// </summary>
        [Obsolete("Don't use it.")]
        public static App Current => Application.Current as App;

        /// <summary>
        /// Occurs when device's screen orientation is needed to change.
        /// </summary>
        public event EventHandler<Orientation> DeviceOrientationRequested;

        /// <summary>
        /// Sends device orientation change request to current platform implementation.
        /// </summary>
        /// <param name="orientation"></param>
        internal void SendDeviceOrientationRequest(Orientation orientation) => DeviceOrientationRequested?.Invoke(this, orientation);

        internal IPushNotificationService PushNotificationService { get; }

        /// <summary>
        /// Unlike PushNotificationService, the constructor does not null-check this, so it may be
        /// null; OnPushNotificationReceived calls it through ?.
        /// </summary>
        internal ILocalNotificationService LocalNotificationService { get; }

        internal INavigationService Navigation { get; private set; }

        internal ILanreRixService LanreRixService { get; private set; }

        public App(IPushNotificationService pushNotificationService, ILocalNotificationService localNotificationService)
        {
            InitializeComponent();

            // Registration must come before InitializeServices, which resolves from the container,
            // and before any page model is created through PageModelFactory.
            RegisterServices(pushNotificationService, localNotificationService);
            PageModelFactory.Container = _iocContainer;

            // Process-wide: HTTP requests send their body at once instead of first waiting for a
            // 100-Continue reply.
            ServicePointManager.Expect100Continue = false;
            // Adds CertificateValidator.ValidateCertificate to the process-wide callback, so HTTPS
            // certificate checks for ServicePointManager-based connections go through it.
            ServicePointManager.ServerCertificateValidationCallback += CertificateValidator.ValidateCertificate;
            // On Android, the page is resized when the soft keyboard opens.
            On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

            Services.Localization.InitCultureInfo();
            PushNotificationService = pushNotificationService ?? throw new ArgumentNullException(nameof(pushNotificationService));
            pushNotificationService.NotificationReceived += OnPushNotificationReceived;
            LocalNotificationService = localNotificationService;
            // The splash page stays until StartAsync, launched from OnStart, replaces it with
            // MainPage.
            MainPage = new SplashPage();

            InitializeServices();
        }

        private void RegisterServices(IPushNotificationService pushNotificationService, ILocalNotificationService localNotificationService)
        {
            _iocContainer.Register(pushNotificationService);
            _iocContainer.Register(localNotificationService);
            _iocContainer.Register<ISettingsService, SettingsService>();

            // The platform's IFileHelper, taken from the Xamarin DependencyService, turns the file
            // name into a local path.
            string databasePath = DependencyService.Get<IFileHelper>().GetLocalFilePath("scadaApp.db3");
            // Registered as an instance, so whatever resolves SqliteDatabase from the container
            // gets this one object for that file.
            _iocContainer.Register(new SqliteDatabase(databasePath));

            _iocContainer.Register(MessagingCenter.Instance);

            _iocContainer.Register<IAttachmentRepository, SqliteAttachmentRepository>();
            _iocContainer.Register<IAttributeRepository, SqliteAttributeRepository>();
            _iocContainer.Register<IAttributeValueRepository, SqliteAttributeValueRepository>();
            _iocContainer.Register<IMaintenanceRepository, SqliteMaintenanceRepository>();
            _iocContainer.Register<IPlantTreeNodeRepository, SqlitePlantTreeNodeRepository>();
            _iocContainer.Register<IVariableRepository, SqliteVariableRepository>();

            _iocContainer.Register<IVariableListRepository, SqliteVariableListRepository>();
            _iocContainer.Register<IProcessVariableValueRepository, SqliteValueRepository>();

            _iocContainer.Register<IElementService, ElementService>();
            _iocContainer.Register<IValueService, ValueService>();
            _iocContainer.Register<IMaintenanceService, MaintenanceService>();

            _iocContainer.Register<ILanreRixService, LanreRixWebService>();
            _iocContainer.Register<Services.ILogger, PluginLoggingLogger>();
            _iocContainer.Register<IErrorHandler, ErrorHandlerLogging>();
            _iocContainer.Register<IConnectivityService, ConnectivityService>();
            _iocContainer.Register<INotificationService, NotificationService>();
            _iocContainer.Register<IDeviceInfoService, DeviceInfoService>();
            _iocContainer.Register<INavigationService, NavigationService>();

            // Registered as a concrete type so it can be resolved from the container without an
            // interface.
            _iocContainer.Register<ProcessVariableListPageModel>();
        }

        private void InitializeServices()
        {
            // Runs only after every registration is in place; the resolved services are cached in
            // fields so the lifecycle handlers don't go back to the container.
            Notificator = _iocContainer.Resolve<INotificationService>();
            Navigation = _iocContainer.Resolve<INavigationService>();
            LanreRixService = _iocContainer.Resolve<ILanreRixService>();
            _maintenanceService = _iocContainer.Resolve<IMaintenanceService>();
            _settingsService = _iocContainer.Resolve<ISettingsService>();
        }

        protected override void OnStart()
        {
            // Started first so that crashes in the rest of startup are reported.
            StartErrorReporting();

            _maintenanceService.StartSynchronization();
            _state = State.Foreground;
            // Not awaited, so OnStart returns at once; exceptions escaping StartAsync go to an
            // ErrorHandlerNotificator that wraps Notificator.
            StartAsync().FireAndForgetAsyncSafe(new ErrorHandlerNotificator(Notificator));
        }

        protected override async void OnSleep()
        {
            try
            {
                // Set before the await, so push notifications arriving while the connection closes
                // already go to local notifications.
                _state = State.Background;
                await LanreRixService.CloseAsync();
            }
            catch (Exception ex)
            {
                Notificator.WriteError(ex);
            }
        }

        protected override async void OnResume()
        {
            try
            {
                // Set before opening the connection, so incoming messages are toasted again even
                // if OpenAsync then fails.
                _state = State.Foreground;
                await LanreRixService.OpenAsync();
                _maintenanceService.StartSynchronization();
            }
            catch (EndpointNotFoundException)
            {
                // no logging needed, this is a case when user turns off his WiFi => no internet connection => internet connection needed etc. OnResume is triggered after Android dialog appears (for WiFi setup etc.).
            }
            catch (Exception ex)
            {
                Notificator.WriteError(ex);
            }
        }

        private async Task StartAsync()
        {
            // Login is tried only with complete stored credentials; an unreachable endpoint is
            // ignored, other failures are reported, and the main page is shown in every case.
            if (_settingsService.LoginCredentials.AreComplete)
            {
                try
                {
                    await LanreRixService.LoginAsync(_settingsService.LoginCredentials);
                }
                catch (EndpointNotFoundException)
                {
                    // no logging needed, this is a case when user installed app and did not configure it yet, or device is not connected to network.
                }
                catch (Exception ex)
                {
                    Notificator.WriteError(ex);
                }
            }

            MainPage = new MainPage();
            // Awaited only after MainPage is assigned; its exceptions reach the error handler
            // given in OnStart.
            await Navigation.InitializeAsync();
        }

        private static void StartErrorReporting()
        {
            // Debug makes the App Center SDK log verbosely; Start enables both the Analytics and
            // Crashes services.
            AppCenter.LogLevel = LogLevel.Debug;
            AppCenter.Start("ios=<ios-app-secret>;android=<android-app-secret>", typeof(Analytics), typeof(Crashes));
        }

        private void OnPushNotificationReceived(object sender, PushNotification notification)
        {
            // Only notifications whose moduleName is MessageArchive have their data parsed into a
            // message; any other module gets a plain info toast.
            if ("MessageArchive".Equals(notification.Data["moduleName"]))
            {
                FcWebService.Message message = ParseMessage(notification);

                // In the foreground the message is toasted in the app; otherwise it is shown or
                // updated as a local notification, or dropped when no local service was given.
                if (_state == State.Foreground)
                {
                    Notificator.Toast(message);
                }
                else
                {
                    LocalNotificationService?.ShowOrUpdate(message);
                }
            }
            else
            {
                // For example, title Alarm and body Pump stopped give the toast text Alarm • Pump
                // stopped.
                Notificator.Toast(notification.Title + " • " + notification.Body, NotificationType.Info);
            }
        }

        private FcWebService.Message ParseMessage(PushNotification notification)
        {
            // Starts empty and gets one property per recognised key; keys the switch doesn't list,
            // such as moduleName, are ignored, and a missing key leaves its property at its
            // default.
            var message = new FcWebService.Message();
            foreach (string key in notification.Data.Keys)
            {
                string value = notification.Data[key];
                // FormatException, ArgumentException (an enum name that matches no member) and
                // OverflowException (an out-of-range number) are caught, so the key is logged
                // and skipped.
                try
                {
                    switch (key)
                    {
                        case "ackDate":
                            // DateTimeOffset.Parse reads the text with the current culture's
                            // formats.
                            message.AckDate = DateTimeOffset.Parse(value);
                            break;
                        case "ackGranted":
                            message.AckGranted = bool.Parse(value);
                            break;
                        case "textColor":
                            // The whole color is carried as one 64-bit number in the text.
                            message.TextColor = new FcWebService.Color { value = long.Parse(value) };
                            break;
                        case "backgroundColor":
                            message.BackgroundColor = new FcWebService.Color { value = long.Parse(value) };
                            break;
                        case "ackState":
                            // Enum.Parse accepts a member name or its numeric value and matches
                            // names case-sensitively.
                            message.AckState = (FcWebService.AcknowledgeStates)Enum.Parse(typeof(FcWebService.AcknowledgeStates), value);
                            break;
                        case "timestamp":
                            message.Timestamp = DateTimeOffset.Parse(value);
                            break;
                        case "direction":
                            message.Direction = (FcWebService.MessageDirections)Enum.Parse(typeof(FcWebService.MessageDirections), value);
                            break;
                        case "severity":
                            message.Severity = int.Parse(value);
                            break;
                        case "id":
                            message.ID = long.Parse(value);
                            break;
                        case "peid":
                            message.PEID = long.Parse(value);
                            break;
                        case "relatedMessageID":
                            // An empty string means no related message: "" gives null, "42" gives
                            // 42.
                            message.RelatedMessageID = value != string.Empty ? long.Parse(value) : (long?)null;
                            break;
                        case "valueString":
                            message.ValueString = value;
                            break;
                        case "directionText":
                            message.DirectionText = value;
                            break;
                        case "externalLinkURL":
                            message.ExternaLinkURL = value;
                            break;
                        case "linkedProcessImageName":
                            message.LinkedProcessImageName = value;
                            break;
                        case "ackUser":
                            message.AckUser = value;
                            break;
                        case "messageText":
                            message.MessageText = value;
                            break;
                        case "opcaeCondition":
                            message.OPCAECondition = value;
                            break;
                        case "opcaeSource":
                            message.OPCAESource = value;
                            break;
                        case "plantLocalized":
                            message.PlantLocalized = value;
                            break;
                        case "signalLocalized":
                            message.SignalLocalized = value;
                            break;
                        case "soundFileName":
                            message.SoundFileName = value;
                            break;
                        case "tag":
                            message.Tag = value;
                            break;
                    }
                }
                catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
                {
                    Plugin.Logging.Logging.Error("Error while parsing Message: key = " + key + ", value = " + value, e);
                }
            }
            // Returned even when some keys failed, with their properties left at their defaults.
            return message;
        }

        private enum State { Background, Foreground }
    }
}
