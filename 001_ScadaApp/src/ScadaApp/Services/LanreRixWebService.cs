/*
 * Keeps one authenticated session to a LanreRix server through FcWebServiceWrapper and exposes it
 * as ILanreRixService. LoginAsync stores credentials and calls OpenAsync, which logs in, reads the
 * server version and settings, picks and starts an event monitor and updates the push notification
 * registration; CloseAsync and LogoutAsync cancel pending calls and stop monitoring. Most queries
 * first call RequireConnection, which only checks that the logged-in User carries a session id,
 * and pass the shared PendingCallsCancelTokenSource token so a close cancels calls in flight.
 * Version gates choose between batched calls and per-item fallbacks. Plant tree nodes and process
 * variables are cached so repeated fetches refresh the same instances, and monitor changes are
 * fanned out as events.
 */
using Acr.UserDialogs;
using FcWebService;

using LanreRix.Help;

using ScadaApp.Customizations.Extensions;
using ScadaApp.Customizations.Utility;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using PlantTreeNode = ScadaApp.Models.Core.PlantTreeNode;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;

using System;
using Microsoft.VisualStudio.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace ScadaApp.Services
{
    public class LanreRixWebService : ILanreRixService
    {
        #region Member

        /// <summary>
        /// The monitor that delivers server-side changes. It is replaced on each OpenAsync and
        /// chosen by server version in InitializeEventMonitor.
        /// </summary>
        IEventMonitor _eventMonitor;
        /// <summary>
        /// Set by StopEventMonitoring and cleared by StartEventMonitoringAsync. It lets
        /// _eventMonitor_StateChanged tell a deliberate stop from a dropped connection, so a
        /// reconnect timer is only scheduled for the latter.
        /// </summary>
        bool _stopRequested;

        /// <summary>
        /// Backing field of User. Its SessionID is the only thing IsConnected and RequireConnection
        /// look at.
        /// </summary>
        User _user;

        /// <summary>
        /// Holds one PlantTreeNode per id, so every fetch reloads the same object through Load
        /// instead of handing out copies. Callers that keep a node see later refreshes, including
        /// the one UpdateCacheAsync runs after the monitor reconnects.
        /// </summary>
        readonly Cache<PlantTreeNodeId, PlantTreeNode> _plantTreeNodeCache = new Cache<PlantTreeNodeId, PlantTreeNode>();
        /// <summary>
        /// Same per-id identity for process variables: GetProcessVariablesInternalAsync reloads the
        /// cached Variable rather than returning a new one.
        /// </summary>
        readonly Cache<VariableId, Variable> _processVariableCache = new Cache<VariableId, Variable>();

        /// <summary>
        /// Backing field of EnableMessageEvents. It is passed to every event registration.
        /// </summary>
        bool _enableMessageEvents;

        /// <summary>
        /// Stays within 0 to 1000, enforced by the PushNotificationMinimumSeverity setter.
        /// </summary>
        int _pushNotificationMinimumSeverity;
        bool _pushNotificationEnabled;
        /// <summary>
        /// Starts as an empty string. With an empty or blank token
        /// UpdatePushNotificationRegistrationAsync unregisters instead of registering.
        /// </summary>
        string _pushNotificationDeviceToken = "";

        readonly IPushNotificationService _pushNotificationService;
        readonly INotificationService _notificationService;
        readonly IConnectivityService _connectivityService;
        readonly ISettingsService _settingsService;

        /// <summary>
        /// Serializes OpenAsync, CloseAsync and LogoutAsync so a login, logout and reconnect cannot
        /// interleave on Wrapper, User and the cancellation source.
        /// </summary>
        readonly SemaphoreSlim _connectionLock = new SemaphoreSlim(1);
        /// <summary>
        /// Serializes starting and stopping the event monitor, which can be requested from the
        /// connection methods and from the 60-second reconnect timer.
        /// </summary>
        readonly SemaphoreSlim _eventMonitorLock = new SemaphoreSlim(1);

        /// <summary>
        /// Sent as the client application name with every login.
        /// </summary>
        const string ClientApp = "scadaApp";

        #endregion

        #region Initialization

        /// <summary>
        /// All four services are required. Subscribing to token refresh and connectivity changes
        /// means those events can reopen or reregister the session at any time after construction.
        /// </summary>
        public LanreRixWebService(
            IPushNotificationService pushNotificationService,
            IConnectivityService connectivityService,
            INotificationService notificationService,
            ISettingsService settingsService)
        {
            _pushNotificationService = pushNotificationService ?? throw new ArgumentNullException(nameof(pushNotificationService));
            _notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
            _connectivityService = connectivityService ?? throw new ArgumentNullException(nameof(connectivityService));
            _settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));

            _pushNotificationService.TokenRefreshed += OnPushNotificationTokenRefreshed;
            _connectivityService.ConnectivityChanged += OnConnectivityChanged;

            // Assigned through the properties, so a changed value starts a background registration
            // pass. That pass returns at once, because Version is still 0.0.0.0. A stored severity
            // outside 0 to 1000 makes the constructor throw.
            PushNotificationMinimumSeverity = _settingsService.PushNotificationMinimumSeverity;
            PushNotificationEnabled = _settingsService.PushNotificationEnabled;
        }

        void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs args)
        {
            // ConnectivityChanged is an event that is raised on a (non-defined) arbitrary thread.
            // To prevent any executing method (potentially) accessing the user interface thread,
            // this event handler must not be async void.
            IErrorHandler errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
            // Errors from the reconnect or disconnect are handed to a logging error handler
            // instead of surfacing on the event's thread.
            HandleConnectivityChangedAsync(args).FireAndForgetAsyncSafe(errorHandler);
        }

        /// <summary>
        /// Any network state other than None reopens. OpenAsync returns immediately when no
        /// credentials are stored, so regaining connectivity before login or after logout does
        /// nothing.
        /// </summary>
        async Task HandleConnectivityChangedAsync(ConnectivityChangedEventArgs args)
        {
            if (args.NetworkAccess == NetworkAccess.None)
            {
                await CloseAsync().Cf();
            }
            else
            {
                await OpenAsync().Cf();
            }
        }

        #endregion

        #region Connection

        /// <summary>
        /// Order matters: login yields the session, the version decides every later gate, settings
        /// and ModuleInfo need a live session, and the event monitor type depends on the version.
        /// On a TLS trust failure the user is asked to type a confirmation code, the host's
        /// certificates are trusted and the open is retried.
        /// </summary>
        public async Task OpenAsync()
        {
            // Credentials are null before the first LoginAsync and after LogoutAsync, so a
            // connectivity-triggered open is skipped then.
            if (Credentials == null)
            {
                return;
            }

            try
            {
                // Held for the whole sequence so CloseAsync and LogoutAsync, which take the same
                // lock, wait until the open has finished or failed.
                await _connectionLock.WaitAsync().Cf();

                // A new wrapper is built on every open, targeting the fixed service path on the
                // credentials' host.
                Wrapper = new FcWebServiceWrapper(new EndpointAddress(new Uri(Credentials.Host, "/FcWebService/LanreRix.svc")));

                // A fresh source gives the calls of this open an uncancelled token even if an
                // earlier close cancelled the previous one.
                PendingCallsCancelTokenSource = new CancellationTokenSource();
                // Assigning User raises SessionIdChanged and makes IsConnected true. All calls
                // below that use RequireConnection depend on this step coming first.
                var user = await Wrapper.LoginAsync(Credentials.Username, Credentials.Password, ClientApp).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                User = user;

                // The version must be known before GetSystemIdAsync, the help URL check,
                // InitializeEventMonitor and the push registration, which all branch on it.
                var version = await GetVersionAsync().Cf();
                Version = version;

                _settingsService.Version = Version;
                // ModuleInfo.CreateAsync is given this service, so it runs against the session
                // just opened.
                _settingsService.ModuleInfo = await ModuleInfo.CreateAsync(this).Cf();
                _settingsService.SystemId = await GetSystemIdAsync().Cf();

                _settingsService.UserVisuMenuPath = User.VisualizationMenu;

                // For example, server 6.0.11 or 7.2 reads the help setting, while 6.0.10 leaves
                // _helpUrl empty and GetHelpUrl then returns null.
                if (Version >= new Version(6, 0, 11))
                {
                    // This is not supported by LanreRix below this version,
                    // and it does not throw an exception when trying. It simply does not return a value.
                    var url = Credentials.Host?.ToString();
                    var uri = await this.GetSystemSettingAsync<string>("Help_URL").Cf();
                    // The setting is appended to the host text. If the setting comes back null,
                    // the result is just the host.
                    _helpUrl = url + uri;
                }

                // Must follow GetVersionAsync because the monitor type depends on Version. The
                // push registration is updated before monitoring starts.
                InitializeEventMonitor();
                await UpdatePushNotificationRegistrationAsync().Cf();
                await StartEventMonitoringAsync().Cf();
            }
            catch (Exception ex) when (ex is WebException || ex is System.ServiceModel.Security.SecurityNegotiationException)
            {
                // Only a TLS trust failure can lead to the override prompt (on .NET, WCF reports it
                // as a SecurityNegotiationException). Any other web error propagates unchanged.
                if (ex is WebException webException && webException.Status != WebExceptionStatus.TrustFailure)
                {
                    throw;
                }
                // Even a trust failure propagates unchanged unless the certificate validator
                // recorded an untrusted certificate for this host name.
                if (!CertificateValidator.HasUntrustedCertificateForHost(Credentials.Host.Host))
                {
                    throw;
                }

                // The prompt embeds the acknowledge code, and the user has to type it back to
                // proceed.
                string securityCode = StringResources.Confirm_Certificate_UnknownAuthorityOverrideAcknowledgeCode;
                string securityQuestion = string.Format(StringResources.Prompt_Certificate_UnknownAuthorityOverride, securityCode);
                var answer = string.Empty;

                // answer starts as an empty string so the prompt shows at least once. It repeats
                // until the typed text matches the code, ignoring case, and a cancelled prompt
                // returns null.
                while (answer != null && !answer.Equals(securityCode, StringComparison.InvariantCultureIgnoreCase))
                {
                    answer = await _notificationService.PromptAsync(
                        new PromptConfig
                        {
                            Title = StringResources.Prompt_Certificate_UnknownAuthorityOverride_Title,
                            Message = securityQuestion,
                            OkText = StringResources.Prompt_Certificate_UnknonwAuthorityOverride_OkText,
                            CancelText = StringResources.PromptDialog_CancelText
                        }).Cf();
                    if (answer == null)
                    {
                        // Cancelling the prompt rethrows the original connection exception.
                        throw;
                    }
                }

                // Trusting the host's certificates lets the retried open pass TLS validation.
                CertificateValidator.TrustCertificates(Credentials.Host.Host);

                // Break connection lock.
                _connectionLock.Release();

                // The nested OpenAsync takes and releases the lock itself, so the lock is freed
                // before the retry and taken again afterwards. The outer finally then releases
                // exactly once.
                try
                {
                    await OpenAsync().Cf();
                }
                finally
                {
                    // Reacquire so the release in finally below stays balanced.
                    await _connectionLock.WaitAsync().Cf();
                }
            }
            finally
            {
                _connectionLock.Release();
            }
        }

        /// <summary>
        /// Pending calls are cancelled and monitoring stops before logout is attempted. The session
        /// is cleared in finally even if logout fails, so IsConnected is false afterwards.
        /// Credentials are kept, so a later OpenAsync can reconnect.
        /// </summary>
        public async Task CloseAsync()
        {
            try
            {
                await _connectionLock.WaitAsync().Cf();

                // Cancelling aborts every call awaiting the old token. The replacement source lets
                // calls made after the close start uncancelled.
                PendingCallsCancelTokenSource?.Cancel();
                PendingCallsCancelTokenSource = new CancellationTokenSource();

                StopEventMonitoring();

                // Logout is only sent when the device has network access and a wrapper exists, so
                // closing because the network dropped does not wait on an unreachable server.
                if (_connectivityService.NetworkAccess != NetworkAccess.None && Wrapper != null)
                {
                    await Wrapper.LogoutAsync().Cf();
                }
            }
            finally
            {
                User = null;
                _connectionLock.Release();
            }
        }

        /// <summary>
        /// The credentials must be non-null and complete. They are stored before OpenAsync reads
        /// them. After a successful open, the UI culture is switched to the user's language on the
        /// main thread; if the open throws, no culture change happens.
        /// </summary>
        public async Task LoginAsync(LoginCredentials credentials)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException(nameof(credentials));
            }
            if (!credentials.AreComplete)
            {
                throw new ArgumentException("Incomplete credentials are not allowed", nameof(credentials));
            }

            Credentials = credentials;
            await OpenAsync().Cf();

            Device.BeginInvokeOnMainThread(() =>
            {
                Localization.SetCultureInfo(new CultureInfo(User.Language));
            });
        }

        /// <summary>
        /// Unlike CloseAsync, logout always contacts the server and also clears Credentials.
        /// Connectivity changes then no longer reopen the session. From server 7.0 on, the device
        /// is unregistered from push notifications first.
        /// </summary>
        public async Task LogoutAsync()
        {
            try
            {
                await _connectionLock.WaitAsync().Cf();

                PendingCallsCancelTokenSource?.Cancel();
                PendingCallsCancelTokenSource = new CancellationTokenSource();

                StopEventMonitoring();

                if (Version >= new Version(7, 0))
                {
                    await Wrapper.UnregisterPushNotificationsAsync(PushNotificationPlatform, PushNotificationDeviceToken).Cf();
                }

                await Wrapper.LogoutAsync().Cf();
            }
            finally
            {
                User = null;
                Credentials = null;
                _connectionLock.Release();
            }
        }

        #endregion

        #region Session

        /// <summary>
        /// Does nothing until InitializeEventMonitor has created a monitor. After starting, the
        /// subscription is registered with the current EnableMessageEvents value.
        /// </summary>
        async Task StartEventMonitoringAsync()
        {
            try
            {
                await _eventMonitorLock.WaitAsync();

                if (_eventMonitor == null)
                {
                    return;
                }

                // Cleared before StartAsync so a Disconnected state reported from now on schedules
                // a reconnect.
                _stopRequested = false;
                await _eventMonitor.StartAsync().Cf();
                await UpdateSubscriptionAsync().Cf();
            }
            finally
            {
                _eventMonitorLock.Release();
            }
        }

        /// <summary>
        /// Uses the blocking Wait because it is called from synchronous code, including from
        /// CloseAsync, LogoutAsync and InitializeEventMonitor.
        /// </summary>
        void StopEventMonitoring()
        {
            try
            {
                _eventMonitorLock.Wait();

                if (_eventMonitor == null)
                {
                    return;
                }

                // Set before Stop so the Disconnected state raised by stopping does not start the
                // 60-second reconnect timer.
                _stopRequested = true;
                _eventMonitor.Stop();
            }
            finally
            {
                _eventMonitorLock.Release();
            }
        }

        #endregion

        #region System

        /// <summary>
        /// Any failure of the call, including cancellation or a failed cast to T, is swallowed and
        /// returns default(T). Callers therefore see null for an unsupported string setting instead
        /// of an exception.
        /// </summary>
        public async Task<T> GetSystemSettingAsync<T>(string settingName)
        {
            RequireConnection();

            try
            {
                return (T)await Wrapper.GetSystemSettingAsync(settingName).WithCancellation(PendingCallsCancelTokenSource.Token);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Servers before 7.0 get Guid.Empty without a call. On 7.0 and later, a missing setting
        /// also becomes Guid.Empty. A non-null string that is not a GUID makes new Guid throw.
        /// </summary>
        public async Task<Guid> GetSystemIdAsync()
        {
            RequireConnection();

            if (Version < new Version(7, 0))
            {
                return Guid.Empty;
            }
            else
            {
                // This Task<string> may be null, in case it is not supported by LanreRix.
                var idString = await this.GetSystemSettingAsync<string>("SystemID").Cf();
                if (idString == null)
                {
                    idString = Guid.Empty.ToString();
                }
                return new Guid(idString);
            }
        }

        /// <summary>
        /// Servers before 7.0 use the fixed menu.xml. Later versions read the Visu_Menu_URL
        /// setting, which comes back null when the call fails.
        /// </summary>
        public async Task<string> GetVisualizationMenuPathAsync()
        {
            RequireConnection();

            if (Version < new Version(7, 0))
            {
                return await Task.FromResult("menu.xml");
            }
            else
            {
                return await this.GetSystemSettingAsync<string>("Visu_Menu_URL");
            }
        }

        /// <summary>
        /// From 7.0 one batched call answers for all modules. Older servers are asked once per
        /// module, in sequence, and the result keeps the input order with each name paired to its
        /// value.
        /// </summary>
        public async Task<Collection<NameValuePair>> CheckModuleAvailabilityAsync(IEnumerable<string> moduleNames)
        {
            RequireConnection();

            if (Version >= new Version(7, 0))
            {
                return await Wrapper.CheckModuleAvailabilityAsync(moduleNames).WithCancellation(PendingCallsCancelTokenSource.Token);
            }

            var moduleAvailability = new Collection<NameValuePair>();
            foreach (var moduleName in moduleNames)
            {
                moduleAvailability.Add(await IsModuleAvailableAsync(moduleName));
            }
            return moduleAvailability;

        }

        #endregion

        #region Process Variable

        /// <summary>
        /// Finds a process variable by id.
        /// </summary>
        /// <param name="id">The process variable's id.</param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">Occurs if the connection has not been opened yet.</exception>
        public async Task<Variable> FindProcessVariableAsync(VariableId id)
        {
            // Fetches a one-element batch. The result is null when the server does not return the
            // id or its PV type is unsupported.
            RequireConnection();

            var pvs = await GetProcessVariablesAsync(new VariableId[] { id }).Cf();
            var pv = pvs.FirstOrDefault();
            return pv;
        }

        /// <summary>
        /// Finds all process variables that match the filters aggregated with an AND.
        /// </summary>
        /// <param name="filters">
        /// Specifies the filters.
        /// A filter is represented by a key-value pair where the
        /// key is the name of the filter and the value is the filter itself.
        /// </param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">Occurs if the connection has not been opened yet.</exception>
        public async Task<Collection<VariableId>> FindProcessVariablesAsync(IEnumerable<KeyValuePair<string, object>> filters)
        {
            // Known filter names are translated to the server's attribute names, and any other key
            // is passed through unchanged. For example, ("Unit", "kW") is sent as UnitLocalized =
            // kW, while ("Color", x) stays Color. A null filter sequence sends an empty filter
            // list.
            RequireConnection();

            const string PlantAttributeName = "Plant";
            const string SignalAttributeName = "Signal";
            const string UnitAttributeName = "Unit";
            const string PVTypeAttributeName = "Type";

            var attributeMap = new Dictionary<string, string>
            {
                [PlantAttributeName] = "PlantLocalized",
                [SignalAttributeName] = "SignalLocalized",
                [UnitAttributeName] = "UnitLocalized",
                [PVTypeAttributeName] = "PVType"
            };

            var filterDtos = new List<NameValuePair>();
            if (filters != null)
            {
                foreach (var filter in filters)
                {
                    string attributeName = filter.Key;
                    if (attributeMap.ContainsKey(filter.Key))
                    {
                        attributeName = attributeMap[filter.Key];
                    }

                    filterDtos.Add(new NameValuePair { Name = attributeName, Value = filter.Value });
                }
            }

            var idList = await Wrapper.GetPeidListAsync(filterDtos).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            var pvs = new Collection<VariableId>(idList.Select(i => (VariableId)i).ToList());

            return pvs;
        }

        /// <summary>
        /// Gets the process variables by ID from the currently opened connection.
        /// </summary>
        /// <param name="ids">The process variables' IDs.</param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">Occurs if the connection has not been opened yet.</exception>
        public async Task<Collection<Variable>> GetProcessVariablesAsync(IEnumerable<VariableId> ids)
        {
            // ids is enumerated twice, by Count and by the batching. The result can be shorter
            // than ids because unsupported PV types are skipped.
            RequireConnection();

            // Workaround for bug in LanreRix, which stops processing when requested id does not exist.
            if (ids.Count() <= 0)
            {
                return new Collection<Variable>();
            }

            // LanreRix is unable to process more than 100 PVs at a time; without an exception.
            var result = new Collection<Variable>();
            // For example, 250 ids become three sequential calls with 100, 100 and 50 ids, and the
            // results are appended in that order.
            foreach (var idChunk in ids.Chunk(100))
            {
                var pvs = await GetProcessVariablesInternalAsync(idChunk).Cf();
                result.AddRange(pvs);
            }
            return result;
        }

        /// <summary>
        /// Skips DTOs whose PV type Variable does not support. Each remaining one is loaded into
        /// the cached instance for its id, so callers holding an earlier Variable see the new data.
        /// </summary>
        async Task<Collection<Variable>> GetProcessVariablesInternalAsync(IEnumerable<VariableId> ids)
        {
            var processVariables = new Collection<Variable>();
            var pvs = await Wrapper.GetPVsByIDAsync(ids.Select(i => (long)i)).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            foreach (FcWebService.PV dto in pvs)
            {
                if (!Variable.IsPvTypeSupported(dto.PVType))
                {
                    continue;
                }

                var processVariableId = (VariableId)dto.PEID;
                // A new instance is created on every pass but is only stored when the id is not
                // cached yet; otherwise GetOrAdd returns the existing one.
                var newProcessVariable = Variable.Create(dto.PVType, processVariableId);
                var processVariable = _processVariableCache.GetOrAdd(processVariableId, newProcessVariable);
                processVariable.Load(dto);

                processVariables.Add(processVariable);
            }
            return processVariables;
        }

        /// <summary>
        /// Get all process variable lists available at the currently opened connection.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">Occurs if the connection has not been opened yet.</exception>
        public async Task<Collection<VariableList>> GetProcessVariableListsAsync()
        {
            // The list is sorted by name and then by owner, so same-named lists of different
            // owners appear together.
            RequireConnection();

            var list = await Wrapper.GetProcessVariableListsAsync().WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            return new Collection<VariableList>(
                list
                .OrderBy(it => it.Name)
                .ThenBy(it => it.Owner)
                .ToList());
        }

        /// <summary>
        /// Gets the process variable list with the given id from the currently opened connection.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">Occurs if the connection has not been opened yet.</exception>
        public async Task<VariableList> GetProcessVariableListAsync(VariableListId id)
        {
            // Fetches all lists and picks the first with a matching id, returning null when none
            // matches.
            RequireConnection();

            var lists = await GetProcessVariableListsAsync().Cf();
            var list = lists.FirstOrDefault(it => it.Id == id);
            return list;
        }

        #endregion

        #region PV values (current & archive)

        /// <summary>
        /// From 7.1 values are sent in packages of 30, for example 65 values go as 30, 30 and 5.
        /// Each package's synchronization state is reset only after its call returns, so when a
        /// later package fails, the earlier ones stay reset. Older servers write each value through
        /// SetArchiveValueAsync.
        /// </summary>
        public async Task AddArchiveValuesAsync(IEnumerable<IValue> values)
        {
            RequireConnection();

            if (Version >= new Version(7, 1))
            {
                var packages = values.Chunk(30);
                foreach (var package in packages)
                {
                    var dtos = new Collection<PVValue>();
                    foreach (var value in package)
                    {
                        dtos.Add(value.Save());
                    }

                    await Wrapper.AddArchiveValuesAsync(dtos, ChangeArchiveValueFlag.NoMeterReadingSync, ChangeMeterReadingFlag.NoAmountCalculation).WithCancellation(PendingCallsCancelTokenSource.Token);

                    foreach (var value in package)
                    {
                        value.SynchronizationState.Reset();
                    }
                }
            }
            else
            {
                foreach (var value in values)
                {
                    await SetArchiveValueAsync(value);
                }
            }
        }

        /// <summary>
        /// From 7.1 all non-aggregated values go in one call, and afterwards every value,
        /// aggregated ones included, has its synchronization state reset. Older servers write each
        /// value individually.
        /// </summary>
        public async Task ChangeArchiveValuesAsync(IEnumerable<IValue> values)
        {
            RequireConnection();

            if (Version >= new Version(7, 1))
            {
                var dtos = new Collection<PVValue>();
                foreach (var value in values)
                {
                    // Must not be submitted to LanreRix.
                    if (value is AggregatedValue)
                    {
                        continue;
                    }

                    dtos.Add(value.Save());
                }

                await Wrapper.ChangeArchiveValuesAsync(dtos, ChangeArchiveValueFlag.NoMeterReadingSync, ChangeMeterReadingFlag.NoAmountCalculation).WithCancellation(PendingCallsCancelTokenSource.Token);

                foreach (var value in values)
                {
                    value.SynchronizationState.Reset();
                }
            }
            else
            {
                foreach (var value in values)
                {
                    await SetArchiveValueAsync(value);
                }
            }
        }

        /// <summary>
        /// For each distribution the amount is replaced only on servers from 7.1.4, while a meter
        /// reading is always written. The synchronization state is reset after each successful
        /// call. These calls are not bound to PendingCallsCancelTokenSource, so CloseAsync does not
        /// cancel them.
        /// </summary>
        public async Task AddArchiveValueDistributionAsync(IEnumerable<CounterValueDistribution> distributions)
        {
            RequireConnection();

            foreach (var distribution in distributions)
            {
                // Amount

                if (distribution.Amount.HasValue && Version >= new Version(7, 1, 4))
                {
                    await Wrapper.ReplaceArchiveValuesAsync(
                        (int)(long)distribution.VariableId,
                        distribution.Timestamp,
                        distribution.Amount,
                        distribution.DistributionInterval,
                        null).Cf();
                    distribution.SynchronizationState.Reset();
                }

                // Meter Reading

                if (distribution.MeterReading.HasValue)
                {
                    await Wrapper.ChangeArchiveMeterReadingByIDAsync(
                        (long)(int)(long)distribution.VariableId,
                        distribution.Timestamp,
                        distribution.MeterReading,
                        distribution.DistributionInterval,
                        null).Cf();
                    distribution.SynchronizationState.Reset();
                }
            }
        }

        /// <summary>
        /// From 7.1 all values are deleted in one call and then reset. Older servers delete value
        /// by value through DeleteArchiveValueAsync.
        /// </summary>
        public async Task DeleteArchiveValuesAsync(IEnumerable<IValue> values)
        {
            RequireConnection();

            if (Version >= new Version(7, 1))
            {
                var dtos = new Collection<PVValue>();
                foreach (var value in values)
                {
                    dtos.Add(value.Save());
                }

                await Wrapper.DeleteArchiveValuesAsync(dtos).WithCancellation(PendingCallsCancelTokenSource.Token);

                foreach (var value in values)
                {
                    value.SynchronizationState.Reset();
                }
            }
            else
            {
                foreach (var value in values)
                {
                    await DeleteArchiveValueAsync(value);
                }
            }
        }

        /// <summary>
        /// Asks for the raw archive value at the given time and returns null when the server has
        /// none.
        /// </summary>
        public async Task<IValue> FindNewestArchiveValueAsync(Variable pv, DateTime time)
        {
            RequireConnection();

            var dto = await Wrapper.GetArchiveValueByIDAsync((long)pv.Id, time, ArchiveResolutions.Resolution_Raw).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            if (dto == null)
            {
                return null;
            }
            return Models.Core.Value.CreateValue(pv, dto);
        }

        /// <summary>
        /// Unspecified timestamps are treated as UTC. From 7.2 one call covers all variables and
        /// each returned value is matched back to its variable by PEID. Older servers query
        /// variable by variable and the results are concatenated.
        /// </summary>
        public async Task<Collection<IValue>> GetArchiveValuesAsync(IEnumerable<Variable> variables, DateTime start, DateTime end, int count, ValueResolution resolution)
        {
            RequireConnection();

            Collection<IValue> result = new Collection<IValue>();
            start = UnspecifiedToUtc(start);
            end = UnspecifiedToUtc(end);

            // Use the method introduced with LanreRix 7.2.
            if (Version >= new Version(7, 2))
            {
                GetArchiveValuesMaxCountByIdFlag flags = GetArchiveValuesMaxCountByIdFlag.SupressFormatedStrings
                    | GetArchiveValuesMaxCountByIdFlag.SupressUnits;
                var dtos = await Wrapper.GetArchiveValuesAsync(variables.Select(v => (long)v.Id), start, end, count, ToArchiveResolutions(resolution), (int)flags).Cf();
                foreach (PVValue valueDto in dtos)
                {
                    Variable variable = variables.FirstOrDefault(v => (long)v.Id == valueDto.PEID);
                    // Raw resolution builds plain values; any other resolution builds archive
                    // values tagged with that resolution.
                    if (resolution == ValueResolution.Raw)
                    {
                        result.Add(Models.Core.Value.CreateValue(variable, valueDto));
                    }
                    else
                    {
                        result.Add(Models.Core.Value.CreateArchiveValue(variable, resolution, valueDto));
                    }
                }
            }
            else
            {
                foreach (var variable in variables)
                {
                    result.AddRange(await GetArchiveValuesAsync(variable, start, end, count, resolution).Cf());
                }
            }

            return result;
        }

        /// <summary>
        /// From 7.1 the range query returns at most count values at the requested resolution. Older
        /// servers only provide the newest value, so range, count and resolution are ignored there
        /// and the result has zero or one entry.
        /// </summary>
        public async Task<Collection<IValue>> GetArchiveValuesAsync(Variable variable, DateTime start, DateTime end, int count, ValueResolution resolution)
        {
            RequireConnection();

            if (Version >= new Version(7, 1))
            {
                GetArchiveValuesMaxCountByIdFlag flags = GetArchiveValuesMaxCountByIdFlag.SupressFormatedStrings
                    | GetArchiveValuesMaxCountByIdFlag.SupressUnits;

                start = UnspecifiedToUtc(start);
                end = UnspecifiedToUtc(end);
                var dtos = await Wrapper.GetArchiveValuesMaxCountByIdAsync((long)variable.Id, start, end, count, ToArchiveResolutions(resolution), flags).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                if (resolution == ValueResolution.Raw)
                {
                    return Models.Core.Value.CreateValues(variable, dtos);
                }
                else
                {
                    return Models.Core.Value.CreateArchiveValues(variable, resolution, dtos);
                }
            }
            else
            {
                // LanreRix versions prior to 7.1 only provide the newest value.
                var newest = await FindNewestArchiveValueAsync(variable, DateTime.MaxValue).Cf();
                if (newest == null)
                {
                    return new Collection<IValue>();
                }
                else
                {
                    return new Collection<IValue> { newest };
                }
            }
        }

        /// <summary>
        /// Maps the app's resolution to the service enum. Default, and any value without a case,
        /// falls through to ArchiveResolutions.Default.
        /// </summary>
        private static ArchiveResolutions ToArchiveResolutions(ValueResolution resolution)
        {
            switch (resolution)
            {
                case ValueResolution.Default:
                    break;

                case ValueResolution.Raw:
                    return ArchiveResolutions.Resolution_Raw;

                case ValueResolution.QuarterHour:
                    return ArchiveResolutions.Resolution_15min;

                case ValueResolution.Hour:
                    return ArchiveResolutions.Resolution_Hour;

                case ValueResolution.Day:
                    return ArchiveResolutions.Resolution_Day;

                case ValueResolution.Month:
                    return ArchiveResolutions.Resolution_Month;

                case ValueResolution.Year:
                    return ArchiveResolutions.Resolution_Year;
            }
            return ArchiveResolutions.Default;
        }

        /// <summary>
        /// A counter value needs two calls, the amount and then the meter reading. Analog and
        /// string values need one. Any other value type sends nothing but still has its
        /// synchronization state reset.
        /// </summary>
        public async Task SetArchiveValueAsync(IValue value)
        {
            RequireConnection();

            switch (value)
            {
                case CounterValue counterValue:
                    await Wrapper.ChangeArchiveValueByIDAsync(
                        (long)value.VariableId,
                        value.Timestamp,
                        counterValue.Amount).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                    await Wrapper.ChangeArchiveMeterReadingByIDAsync((long)value.VariableId, value.Timestamp, counterValue.MeterReading).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                    break;
                case AnalogValue analogValue:
                    await Wrapper.ChangeArchiveValueByIDAsync((long)value.VariableId, value.Timestamp, analogValue.CurrentValue).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                    break;
                case StringValue stringValue:
                    await Wrapper.ChangeArchiveValueByIDAsync((long)value.VariableId, value.Timestamp, stringValue.Text).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
                    break;
            }

            value.SynchronizationState.Reset();
        }

        public async Task DeleteArchiveValueAsync(IValue value)
        {
            RequireConnection();

            // Deletes by variable id and timestamp.
            await Wrapper.DeleteArchiveValueByIDAsync((long)value.VariableId, value.Timestamp).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
        }

        #endregion

        #region PlantTree

        /// <summary>
        /// The fault detail type the server reports for an unknown node id. Lookups that see it
        /// return null or an empty list instead of throwing.
        /// </summary>
        const string FaultDetailType_ArgumentException = "System.ArgumentException";

        public async Task<PlantTreeNode> GetPlantTreeRootAsync()
        {
            RequireConnection();

            try
            {
                // Id -1 addresses the root. The false flag is also used for single-node lookups,
                // while GetAllPlantTreeNodesAsync passes true to receive the nested child tree.
                var dto = await Wrapper.GetPlantTreeNodeAsync(-1, false).WithCancellation(PendingCallsCancelTokenSource.Token);
                return CreateOrUpdatePlantTreeNode(dto);
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                if (ex.Detail.Type == FaultDetailType_ArgumentException)
                {
                    return null;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Loads the root with its nested children and flattens them depth-first. When the server
        /// reports no root, the result is an empty list.
        /// </summary>
        public async Task<Collection<PlantTreeNode>> GetAllPlantTreeNodesAsync()
        {
            RequireConnection();

            try
            {
                var dto = await Wrapper.GetPlantTreeNodeAsync(-1, true).WithCancellation(PendingCallsCancelTokenSource.Token);
                return ToList(dto);
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                if (ex.Detail.Type == FaultDetailType_ArgumentException)
                {
                    return new Collection<PlantTreeNode>();
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// From 7.1 one batched call fetches all ids. Older servers are asked node by node. No
        /// fault is caught here, so an unknown id propagates. Every node goes through
        /// CreateOrUpdatePlantTreeNode, which refreshes cached instances.
        /// </summary>
        public async Task<Collection<PlantTreeNode>> GetPlantTreeNodesAsync(IEnumerable<PlantTreeNodeId> ids)
        {
            RequireConnection();

            Collection<PlantTreeNode> plantNodes = new Collection<PlantTreeNode>();

            Collection<FcWebService.PlantTreeNode> treeNodeDtos;
            if (Version >= new Version(7, 1))
            {
                treeNodeDtos = await Wrapper.GetPlantTreeNodesAsync(ids.Select(it => (long)it)).WithCancellation(PendingCallsCancelTokenSource.Token);
            }
            else
            {
                treeNodeDtos = new Collection<FcWebService.PlantTreeNode>();
                foreach (PlantTreeNodeId id in ids)
                {
                    var dto = await Wrapper.GetPlantTreeNodeAsync((long)id, false).WithCancellation(PendingCallsCancelTokenSource.Token);
                    treeNodeDtos.Add(dto);
                }
            }

            foreach (var treeNodeDto in treeNodeDtos)
            {
                plantNodes.Add(CreateOrUpdatePlantTreeNode(treeNodeDto));
            }

            return plantNodes;
        }

        /// <summary>
        /// The cache answers unless noCache is set, so a cached node can be stale until a refresh.
        /// Fetched nodes are added to the cache, and an unknown id returns null.
        /// </summary>
        public async Task<PlantTreeNode> FindPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false)
        {
            RequireConnection();

            if (!noCache && _plantTreeNodeCache.TryGet(id, out PlantTreeNode result))
            {
                return result;
            }

            try
            {
                var dto = await Wrapper.GetPlantTreeNodeAsync((long)id, false).WithCancellation(PendingCallsCancelTokenSource.Token);
                return CreateOrUpdatePlantTreeNode(dto);
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                if (ex.Detail.Type == FaultDetailType_ArgumentException)
                {
                    return null;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike CreateOrUpdatePlantTreeNode, children are added to the cache here when missing,
        /// so this is how child nodes first become cached. The parent itself is not cached by this
        /// call.
        /// </summary>
        public async Task<Collection<PlantTreeNode>> GetChildTreeNodesAsync(PlantTreeNodeId id)
        {
            RequireConnection();

            var dto = await Wrapper.GetPlantTreeNodeAsync((long)id, false).WithCancellation(PendingCallsCancelTokenSource.Token);

            var children = new Collection<PlantTreeNode>();
            if (dto.ChildNodes != null)
            {
                foreach (FcWebService.PlantTreeNode childDto in dto.ChildNodes)
                {
                    var childId = (PlantTreeNodeId)childDto.ID;
                    var child = new PlantTreeNode((PlantTreeNodeId)childDto.ID);
                    child = _plantTreeNodeCache.GetOrAdd(childId, child);
                    child.Load(childDto);
                    children.Add(child);
                }
            }

            return children;
        }

        /// <summary>
        /// The node itself is cached or refreshed. Children listed in the DTO are only reloaded
        /// when already cached; uncached children are not added, which keeps the cache limited to
        /// nodes that callers have requested.
        /// </summary>
        PlantTreeNode CreateOrUpdatePlantTreeNode(FcWebService.PlantTreeNode treeNodeDto)
        {
            PlantTreeNodeId id = (PlantTreeNodeId)treeNodeDto.ID;
            PlantTreeNode newPlantTreeNode = new PlantTreeNode((PlantTreeNodeId)treeNodeDto.ID);
            PlantTreeNode treeNode = _plantTreeNodeCache.GetOrAdd(id, newPlantTreeNode);
            treeNode.Load(treeNodeDto);

            if (treeNodeDto.ChildNodes != null)
            {
                foreach (FcWebService.PlantTreeNode childDto in treeNodeDto.ChildNodes)
                {
                    var childID = new PlantTreeNodeId(childDto.ID);
                    _plantTreeNodeCache.TryGet(childID, out PlantTreeNode child);
                    if (child != null)
                    {
                        child.Load(childDto);
                    }
                }
            }

            return treeNode;
        }

        /// <summary>
        /// Depth-first pre-order flattening. For example, root A with child B, which has child C,
        /// yields A, B, C, and each one is also cached through CreateOrUpdatePlantTreeNode.
        /// </summary>
        Collection<PlantTreeNode> ToList(FcWebService.PlantTreeNode dto)
        {
            var nodes = new Collection<PlantTreeNode>();
            nodes.Add(CreateOrUpdatePlantTreeNode(dto));
            if (dto.ChildNodes != null)
            {
                foreach (FcWebService.PlantTreeNode childDto in dto.ChildNodes)
                {
                    nodes.AddRange(ToList(childDto));
                }
            }
            return nodes;
        }

        #endregion

        #region Messages

        public async Task<Collection<FcWebService.MessageCategory>> GetMessageCategoriesAsync()
        {
            RequireConnection();

            return await Wrapper.GetMessageCategoriesAsync().WithCancellation(PendingCallsCancelTokenSource.Token);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Lists all free attributes, keeps those marked as PV selection trees, and fetches each of
        /// them in full by id, one call at a time.
        /// </summary>
        public async Task<Collection<Models.Core.Attribute>> FindProcessVariableSelectionTreesAsync()
        {
            RequireConnection();

            var attributes = new Collection<Models.Core.Attribute>();
            var attributeDtos = await Wrapper.GetFreeAttributesAsync().WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            foreach (var attributeDto in attributeDtos)
            {
                if (attributeDto.IsPVSelectionTree)
                {
                    attributes.Add(await GetAttributeAsync(new AttributeId(attributeDto.ID)).Cf());
                }
            }
            return attributes;
        }

        public async Task<Models.Core.Attribute> GetAttributeAsync(AttributeId id)
        {
            RequireConnection();
            return new Models.Core.Attribute(await Wrapper.GetFreeAttributeAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
        }

        public async Task<Collection<AttributeValue>> GetAttributeValuesAsync(VariableId processVariableId)
        {
            RequireConnection();

            // AttributeValue.Create returns null for DTOs it cannot map, and those are left out.
            var dtos = await Wrapper.GetFreeAttributeValuesAsync((long)processVariableId).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            var attributeValues = new Collection<AttributeValue>();
            foreach (var dto in dtos)
            {
                var attributeValue = AttributeValue.Create(processVariableId, dto);
                if (attributeValue != null)
                {
                    attributeValues.Add(attributeValue);
                }
            }
            return attributeValues;
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns the wrapper's task directly. The long result is the event token used by
        /// GetChangedDataAsync and UnregisterEventsAsync.
        /// </summary>
        public Task<long> RegisterEventsAsync(IEnumerable<long> peids, bool enableMessages, bool enablePvConfiguration, bool enablePlantTreeConfiguration)
        {
            RequireConnection();

            return Wrapper.RegisterEventsByIDAsync(peids, enableMessages, enablePvConfiguration, enablePlantTreeConfiguration).WithCancellation(PendingCallsCancelTokenSource.Token);
        }

        /// <summary>
        /// The timeout is sent in milliseconds, for example 30 seconds becomes 30000. The wait ends
        /// on either token: a CloseAsync or LogoutAsync cancels the session source, and the caller
        /// can cancel its own.
        /// </summary>
        public async Task<ChangedData> GetChangedDataAsync(long eventToken, TimeSpan timeout, CancellationToken cancelationToken)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Not connected");
            }

            return await Wrapper.GetChangedDataAsync(eventToken, (int)timeout.TotalMilliseconds).WithCancellation(PendingCallsCancelTokenSource.Token).WithCancellation(cancelationToken);
        }

        public async Task UnregisterEventsAsync(long eventToken)
        {
            RequireConnection();

            await Wrapper.ReleaseEventsAsync(eventToken).WithCancellation(PendingCallsCancelTokenSource.Token);
        }

        #endregion

        #region Maintenance

        /// <summary>
        /// Wraps the machine DTO for the id.
        /// </summary>
        public async Task<Machine> GetMachineAsync(MachineId id)
        {
            RequireConnection();

            return new Machine(await Wrapper.GetMaintenanceMachineByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
        }

        public async Task<Item> GetItemAsync(ItemId id)
        {
            RequireConnection();

            return new Item(await Wrapper.GetMaintenanceItemByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
        }

        public async Task<Collection<Item>> FindItemsAsync(IEnumerable<NameValuePair> filters)
        {
            RequireConnection();

            var items = new Collection<Item>();
            if (filters == null)
            {
                return items;
            }
            var itemDtos = await Wrapper.GetMaintenanceItemsAsync(filters).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            foreach (var itemDto in itemDtos)
            {
                items.Add(new Item(itemDto));
            }
            return items;
        }

        public event EventHandler<Item> MaintenanceItemChanged;

        /// <summary>
        /// MaintenanceItemChanged is raised only after the server has accepted the change, with the
        /// item state it returned.
        /// </summary>
        public async Task<Item> MaintenanceItemSetInWorkAsync(ItemId id)
        {
            RequireConnection();

            var item = new Item(await Wrapper.MaintenanceItemSetInWorkAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
            MaintenanceItemChanged?.Invoke(this, item);
            return item;
        }

        /// <summary>
        /// For a new entry, with id 0, the id is taken from the item's outstanding history entry
        /// that the server returned. The synchronization state is reset after the call succeeds. No
        /// MaintenanceItemChanged is raised here.
        /// </summary>
        public async Task<Item> MaintenanceItemMaintainTemplateAsync(HistoryEntry historyEntry)
        {
            RequireConnection();
            if (historyEntry == null)
            {
                throw new ArgumentNullException(nameof(historyEntry));
            }

            var item = await Wrapper.MaintenanceItemMaintainTemplateAsync(historyEntry.CreateDto()).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            if (historyEntry.Id == new HistoryEntryId(0))
            {
                historyEntry.Id = (HistoryEntryId)(item.OutstandingHistoryEntryID);
            }

            historyEntry.SynchronizationState.Reset();

            return new Item(item);
        }

        /// <summary>
        /// Acknowledges by the entry's item id, marks the local entry Closed, and then raises
        /// MaintenanceItemChanged.
        /// </summary>
        public async Task<Item> AcknowledgeAsync(HistoryEntry historyEntry)
        {
            RequireConnection();
            if (historyEntry == null)
            {
                throw new ArgumentNullException(nameof(historyEntry));
            }

            var item = new Item(await Wrapper.MaintenanceItemAcknowledgeMaintenanceAsync((long)historyEntry.ItemId).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
            historyEntry.Status = Status.Closed;
            MaintenanceItemChanged?.Invoke(this, item);
            return item;
        }

        public async Task<HistoryEntry> GetHistoryEntryAsync(long localId, HistoryEntryId id)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Not connected");
            }

            var dto = await Wrapper.FindHistoryEntryByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            return new HistoryEntry(dto);
        }

        /// <summary>
        /// Unlike GetHistoryEntryAsync, a missing entry gives null instead of being passed to the
        /// HistoryEntry constructor.
        /// </summary>
        public async Task<HistoryEntry> FindHistoryEntryAsync(long localId, HistoryEntryId id)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Not connected");
            }

            var dto = await Wrapper.FindHistoryEntryByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            if (dto == null)
            {
                return null;
            }
            return new HistoryEntry(dto);
        }

        /// <summary>
        /// An outstanding history entry id of 0 means the item has no open entry, and the result is
        /// null.
        /// </summary>
        public async Task<HistoryEntry> FindOpenHistoryEntryAsync(ItemId id)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Not connected");
            }

            var item = await Wrapper.GetMaintenanceItemByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            if (item.OutstandingHistoryEntryID == 0)
            {
                return null;
            }

            var historyEntry = await FindHistoryEntryAsync(0L, (HistoryEntryId)(item.OutstandingHistoryEntryID)).Cf();

            return historyEntry;
        }

        /// <summary>
        /// Each attachment of the item is wrapped together with the item id it belongs to.
        /// </summary>
        public async Task<Collection<Attachment>> FindAttachmentsAsync(ItemId id)
        {
            RequireConnection();

            var item = await Wrapper.GetMaintenanceItemByIDAsync((long)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            var attachments = new Collection<Attachment>();
            foreach (var attachment in item.Attachments)
            {
                attachments.Add(new ItemAttachment(id, attachment));
            }

            return attachments;
        }

        public async Task<Attachment> GetAttachmentAsync(AttachmentId id)
        {
            RequireConnection();

            return new Attachment(await Wrapper.GetMaintenanceAttachmentByIDAsync((int)id).WithCancellation(PendingCallsCancelTokenSource.Token).Cf());
        }

        #endregion

        #region web client

        /// <summary>
        /// _helpUrl stays empty on servers before 6.0.11, and the result is then null. Otherwise
        /// the {0} placeholder is replaced by the numeric context id, for example context 42 puts
        /// 42 where {0} stood.
        /// </summary>
        public Uri GetHelpUrl(ContextIDs contextId)
        {
            if (string.IsNullOrEmpty(_helpUrl))
            {
                return null;
            }
            return new Uri(_helpUrl.Replace("{0}", ((int)contextId).ToString()));
        }



        #endregion

        #region EventHandling

        /// <summary>
        /// The plant tree, process variable and message events are raised from
        /// _eventMonitor_DataChanged. StateChanged and Error are forwarded from the monitor, and
        /// SessionIdChanged comes from the User setter.
        /// </summary>
        public event EventHandler<PlantTreeNodeId> PlantTreeNodeDeleted;

        public event EventHandler<PlantTreeNodeId> PlantTreeNodeChanged;

        public event EventHandler<VariableId> ProcessVariableCreated;

        public event EventHandler<VariableId> ProcessVariableChanged;

        public event EventHandler<VariableId> ProcessVariableDeleted;

        public event EventHandler<ConnectionState> StateChanged;

        public event EventHandler<ErrorEventArgs> Error;

        public event EventHandler<string> SessionIdChanged;

        public event EventHandler<FcWebService.Message> MessageReceived;

        #endregion

        #region helpers

        /// <summary>
        /// A session counts as connected whenever the stored user carries a non-empty session id.
        /// The transport is not checked.
        /// </summary>
        void RequireConnection()
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("Not connected");
            }
        }

        /// <summary>
        /// Assigning through the property means a changed token also starts a new push registration
        /// pass.
        /// </summary>
        void OnPushNotificationTokenRefreshed(object sender, string token)
        {
            PushNotificationDeviceToken = token;
        }

        /// <summary>
        /// Empty PV list: only message events, controlled by EnableMessageEvents, and PV and plant
        /// tree configuration changes are subscribed.
        /// </summary>
        async Task UpdateSubscriptionAsync()
        {
            await _eventMonitor.RegisterEventsAsync(new long[] { }, EnableMessageEvents, true, true).Cf();
        }

        /// <summary>
        /// Runs only when the closed session is this client's own. It clears the user and then
        /// closes and reopens with the stored credentials. Failures are reported through the
        /// notification service because this handler cannot return them.
        /// </summary>
        async void OnSessionClosed(string sessionId)
        {
            if (SessionId == sessionId)
            {
                User = null;
                try
                {
                    await CloseAsync().Cf();
                    await OpenAsync().Cf();
                }
                catch (Exception ex)
                {
                    _notificationService.WriteError(ex);
                }
            }
        }

        /// <summary>
        /// Each category is skipped when its collection is null. Closed sessions are handled last,
        /// so all change events of the batch are delivered before a possible reconnect starts.
        /// </summary>
        void _eventMonitor_DataChanged(object sender, ChangedData data)
        {
            // Fire MessageReceived events first, so that subscribers can update their views
            // before other events may cause actions that invalidate the messages

            if (data.NewMessages != null)
            {
                foreach (var newMessage in data.NewMessages)
                {
                    MessageReceived?.Invoke(this, newMessage);
                }
            }

            if (data.NewPV != null)
            {
                foreach (PV pv in data.NewPV)
                {
                    ProcessVariableCreated?.Invoke(this, (VariableId)pv.PEID);
                }
            }

            if (data.ChangedPV != null)
            {
                foreach (PV pv in data.ChangedPV)
                {
                    ProcessVariableChanged?.Invoke(this, (VariableId)pv.PEID);
                }
            }

            if (data.DeletedPEIDs != null)
            {
                foreach (long id in data.DeletedPEIDs)
                {
                    ProcessVariableDeleted?.Invoke(this, (VariableId)id);
                }
            }

            if (data.DeletedPlantTreeNodeIDs != null)
            {
                foreach (long id in data.DeletedPlantTreeNodeIDs)
                {
                    PlantTreeNodeDeleted?.Invoke(this, (PlantTreeNodeId)id);
                }
            }

            if (data.ChangedPlantTreeNodeIDs != null)
            {
                foreach (long id in data.ChangedPlantTreeNodeIDs)
                {
                    PlantTreeNodeChanged?.Invoke(this, (PlantTreeNodeId)id);
                }
            }

            if (data.ClosedSessionIDs != null)
            {
                foreach (string sessionId in data.ClosedSessionIDs)
                {
                    OnSessionClosed(sessionId);
                }
            }
        }

        /// <summary>
        /// Runs the refresh in the background and logs its failures, because it is called from the
        /// monitor's state handler.
        /// </summary>
        void UpdateCache()
        {
            IErrorHandler errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
            UpdateCacheAsync().FireAndForgetAsyncSafe(errorHandler);
        }

        /// <summary>
        /// Refreshes every cached plant tree node in place after a reconnect, since changes made
        /// while disconnected were not delivered.
        /// </summary>
        async Task UpdateCacheAsync()
        {
            var cachedItemIds = _plantTreeNodeCache.GetItems().Select(it => it.Id);
            await GetPlantTreeNodesAsync(cachedItemIds).Cf();
        }

        void _eventMonitor_Error(object sender, Exception e)
        {
            Error?.Invoke(this, new ErrorEventArgs(e));
        }

        /// <summary>
        /// Handlers are removed from the old monitor first so a stopped monitor cannot raise events
        /// into this service. Servers from 6.1 get the SignalR monitor; older ones, such as 6.0.11,
        /// get the WCF monitor.
        /// </summary>
        void InitializeEventMonitor()
        {
            if (_eventMonitor != null)
            {
                StopEventMonitoring();
                _eventMonitor.Error -= _eventMonitor_Error;
                _eventMonitor.StateChanged -= _eventMonitor_StateChanged;
                _eventMonitor.DataChanged -= _eventMonitor_DataChanged;
            }

            if (Version >= new Version(6, 1))
            {
                _eventMonitor = new SignalREventMonitor(this);
            }
            else
            {
                _eventMonitor = new WcfEventMonitor(this);
            }

            _eventMonitor.Error += _eventMonitor_Error;
            _eventMonitor.StateChanged += _eventMonitor_StateChanged;
            _eventMonitor.DataChanged += _eventMonitor_DataChanged;
        }

        /// <summary>
        /// After an unrequested disconnect, a single restart is scheduled 60 seconds later;
        /// returning false keeps the timer from repeating. A connect refreshes the plant tree
        /// cache. The state is always forwarded to subscribers last.
        /// </summary>
        void _eventMonitor_StateChanged(ConnectionState state)
        {
            if (state == ConnectionState.Disconnected && !_stopRequested)
            {
                Device.StartTimer(TimeSpan.FromSeconds(60), () =>
                {
                    IErrorHandler errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
                    StartEventMonitoringAsync().FireAndForgetAsyncSafe(errorHandler);
                    return false;
                });
            }
            if (state == ConnectionState.Connected)
            {
                UpdateCache();
            }
            StateChanged?.Invoke(this, state);
        }

        /// <summary>
        /// Local and Utc values pass through. An Unspecified value keeps its ticks and is
        /// relabelled as UTC without conversion, so 12:00 unspecified becomes 12:00 UTC.
        /// </summary>
        static DateTime UnspecifiedToUtc(DateTime timestamp)
        {
            if (timestamp.Kind != DateTimeKind.Unspecified)
            {
                return timestamp;
            }
            return new DateTime(timestamp.Ticks, DateTimeKind.Utc);
        }

        /// <summary>
        /// A null setting gives 0.0.0, which fails every version gate. GetSystemSettingAsync also
        /// returns null when the call fails. A non-null string that is not a valid version makes
        /// the Version constructor throw, and OpenAsync fails with it.
        /// </summary>
        async Task<Version> GetVersionAsync()
        {
            try
            {
                var versionString = await this.GetSystemSettingAsync<string>("System_Version").Cf();
                return versionString == null ? new Version(0, 0, 0) : new Version(versionString);
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                // Older LanreRix versions do not provide the version setting.
                if (ex.Detail.Type == FaultDetailType_ArgumentException)
                {
                    return new Version(0, 0, 0);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Skipped unless the server is at least 7.0 and both a platform and a session exist, which
        /// also covers the property setters that fire before login. With internet access a fresh
        /// token is fetched, and assigning a changed token through the property starts one more
        /// background pass. Registration needs push enabled and a non-blank token; otherwise the
        /// device is unregistered.
        /// </summary>
        async Task UpdatePushNotificationRegistrationAsync()
        {
            if (     Version == null
                  || Version < new Version(7, 0)
                  || string.IsNullOrEmpty(PushNotificationPlatform)
                  || string.IsNullOrEmpty(SessionId)
            )
            {
                return;
            }

            if (_connectivityService.NetworkAccess == NetworkAccess.Internet)
            {
                var token = await _pushNotificationService.GetTokenAsync().Cf();
                PushNotificationDeviceToken = token;
            }

            if (PushNotificationEnabled && !string.IsNullOrWhiteSpace(PushNotificationDeviceToken))
            {
                await Wrapper.RegisterPushNotificationsAsync(PushNotificationPlatform, PushNotificationDeviceToken, PushNotificationMinimumSeverity).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            }
            else
            {
                await Wrapper.UnregisterPushNotificationsAsync(PushNotificationPlatform, PushNotificationDeviceToken).WithCancellation(PendingCallsCancelTokenSource.Token).Cf();
            }
        }

        /// <summary>
        /// Pairs the module name with the server's availability answer for the fallback used by
        /// CheckModuleAvailabilityAsync.
        /// </summary>
        async Task<NameValuePair> IsModuleAvailableAsync(string moduleName)
        {
            return new NameValuePair
            {
                Name = moduleName,
                Value = await Wrapper.IsModuleAvailableAsync(moduleName).WithCancellation(PendingCallsCancelTokenSource.Token)
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Replaced on each open, close and logout. Calls bound to its token are cancelled when a
        /// close or logout cancels it.
        /// </summary>
        CancellationTokenSource PendingCallsCancelTokenSource
        {
            get;
            set;
        }

        /// <summary>
        /// Null until the first OpenAsync, then a new instance per open.
        /// </summary>
        FcWebServiceWrapper Wrapper
        {
            get;
            set;
        }

        bool IsConnected
        {
            get { return !string.IsNullOrEmpty(SessionId); }
        }

        /// <summary>
        /// Compared by reference, so assigning a new User object raises SessionIdChanged even when
        /// its session id is unchanged. Setting null raises it with an empty string.
        /// </summary>
        User User
        {
            get { return _user; }
            set
            {
                if (_user != value)
                {
                    _user = value;
                    SessionIdChanged?.Invoke(this, SessionId);
                }
            }
        }

        string _helpUrl = string.Empty;

        public Version Version
        {
            get;
            private set;
        } = new Version(0, 0, 0, 0);

        public ConnectionState TargetStatus
        {
            get;
            private set;
        }

        public ConnectionState State
        {
            // Falls back to Disconnected before the first monitor exists.
            get { return _eventMonitor?.State ?? ConnectionState.Disconnected; }
        }

        /// <summary>
        /// The empty string, not null, is the marker for no session.
        /// </summary>
        public string SessionId
        {
            get { return User?.SessionID ?? string.Empty; }
        }

        public LoginCredentials Credentials
        {
            get;
            private set;
        }

        /// <summary>
        /// A changed value re-registers the monitor's subscription at once without waiting for the
        /// result. Before a monitor exists, the value is only stored and is used when monitoring
        /// starts.
        /// </summary>
        public bool EnableMessageEvents
        {
            get
            {
                return _enableMessageEvents;
            }
            set
            {
                if (_enableMessageEvents != value)
                {
                    _enableMessageEvents = value;
                    _eventMonitor?.RegisterEventsAsync(new long[] { }, EnableMessageEvents, true, true);
                }
            }
        }

        #region PusbNotifications

        string PushNotificationPlatform
        {
            get { return _pushNotificationService.Platform; }
        }

        /// <summary>
        /// Push registration is only attempted for servers from 7.0 on, matching the gate in
        /// UpdatePushNotificationRegistrationAsync.
        /// </summary>
        public bool SupportsPushNotifications
        {
            get { return Version >= new Version(7, 0); }
        }

        /// <summary>
        /// A change starts a background registration pass whose errors are reported through the
        /// app's notificator. Assigning the current value does nothing.
        /// </summary>
        public bool PushNotificationEnabled
        {
            get
            {
                return _pushNotificationEnabled;
            }
            set
            {
                if (_pushNotificationEnabled != value)
                {
                    _pushNotificationEnabled = value;

                    IErrorHandler errorHandler = new ErrorHandlerNotificator(App.Current.Notificator);
                    UpdatePushNotificationRegistrationAsync().FireAndForgetAsyncSafe(errorHandler);
                }
            }
        }

        /// <summary>
        /// Only this class sets it, from a token refresh or a fetched token. A changed value starts
        /// another background registration pass.
        /// </summary>
        public string PushNotificationDeviceToken
        {
            get
            {
                return _pushNotificationDeviceToken;
            }
            private set
            {
                if (_pushNotificationDeviceToken != value)
                {
                    _pushNotificationDeviceToken = value;

                    IErrorHandler errorHandler = new ErrorHandlerNotificator(App.Current.Notificator);
                    UpdatePushNotificationRegistrationAsync().FireAndForgetAsyncSafe(errorHandler);
                }
            }
        }

        /// <summary>
        /// The accepted range is 0 to 1000 inclusive: 1000 is allowed, while 1001 or -1 throws
        /// ArgumentException. A changed value starts a background registration pass, and assigning
        /// the same value does not.
        /// </summary>
        public int PushNotificationMinimumSeverity
        {
            get
            {
                return _pushNotificationMinimumSeverity;
            }
            set
            {
                if (value < 0 || value > 1000)
                {
                    throw new ArgumentException($"must be greater than or equal to {0} " +
                                                $"and less than or equal to {1000}",
                                                nameof(PushNotificationMinimumSeverity));
                }

                if (_pushNotificationMinimumSeverity != value)
                {
                    _pushNotificationMinimumSeverity = value;

                    IErrorHandler errorHandler = new ErrorHandlerNotificator(App.Current.Notificator);
                    UpdatePushNotificationRegistrationAsync().FireAndForgetAsyncSafe(errorHandler);
                }
            }
        }

        #endregion

        #endregion
    }
}
