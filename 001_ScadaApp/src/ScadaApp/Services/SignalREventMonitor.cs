/*
 * Receives server data changes over a SignalR hub connection and republishes them, along with
 * connection state and errors, as IEventMonitor events. StartAsync builds the connection to the
 * service host's signalr path, wires error and state handlers and subscribes to the hub's
 * DataChanged call. RegisterEventsAsync needs that started hub and uses it to obtain an event
 * token for the given IDs. Connection states are mapped to the app's own ConnectionState, and
 * StateChanged fires only when that mapped value actually changes.
 */
using FcWebService;
using Microsoft.AspNet.SignalR.Client;
using Plugin.Logging;
using System;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    internal class SignalREventMonitor : IEventMonitor
    {
        /// <summary>
        /// Token returned by the hub registration; zero means nothing is registered, and a nonzero
        /// value is unregistered before the next registration.
        /// </summary>
        private long _eventToken;

        private HubConnection _hubConnection;
        private IHubProxy _lanreRixHub;
        private LanreRixWebService _lanreRixService;

        private ConnectionState _state;

        public SignalREventMonitor(LanreRixWebService lanrerixService)
        {
            _lanreRixService = lanrerixService ?? throw new ArgumentNullException(nameof(lanrerixService));
        }

        public async Task StartAsync()
        {
            // Only an already connected monitor returns early; in any other state, including
            // Connecting, a new connection replaces the field.
            if (State == ConnectionState.Connected)
                return;

            var url = new Uri(_lanreRixService.Credentials.Host, "/FCWebService/signalr");
            // useDefaultUrl false keeps the URL as given, so the client does not append another
            // signalr segment.
            _hubConnection = new HubConnection(url.ToString(), useDefaultUrl: false);
            _hubConnection.Error += _hubConnection_Error;
            _hubConnection.StateChanged += _hubConnection_StateChanged;

            _lanreRixHub = _hubConnection.CreateHubProxy("LanreRixHub");
            // The hub proxy and its handler are set up before Start, because the SignalR client
            // fixes the hubs it talks to when the connection starts.
            _lanreRixHub.On<ChangedData>("DataChanged", OnDataChanged);

            await _hubConnection.Start(new MyHttpClient());
        }

        public void Stop()
        {
            if (State == ConnectionState.Disconnected)
                return;

            try
            {
                _hubConnection.Stop();
            }
            catch (Exception ex)
            {
                Logging.Error($"{nameof(SignalREventMonitor)}.{nameof(Stop)}()", ex);
            }

            // Clearing only the proxy makes RegisterEventsAsync refuse to run until StartAsync
            // builds a new connection.
            _lanreRixHub = null;
        }

        public async Task RegisterEventsAsync(long[] peids, bool enableMessages, bool enablePvConfig, bool enablePlantTreeConfiguration)
        {
            if(_lanreRixHub is null)
            {
                throw new InvalidOperationException("EventMonitor musst be started.");
            }

            // A nonzero token is released through the web service first; the field is not reset
            // there, but the Invoke result below overwrites it.
            if(_eventToken != 0)
            {
                await UnregisterEventsAsync();
            }

            // The hub call sends the web service's session ID together with the IDs and flags and
            // returns the new event token.
            _eventToken = await _lanreRixHub.Invoke<long>(
                "RegisterEventsByID",
                _lanreRixService.SessionId,
                peids,
                enableMessages,
                enablePvConfig,
                enablePlantTreeConfiguration);
        }

        public async Task UnregisterEventsAsync()
        {
            await _lanreRixService.UnregisterEventsAsync(_eventToken);
        }

        public event Action<ConnectionState> StateChanged;
        public event EventHandler<Exception> Error;
        public event EventHandler<ChangedData> DataChanged;

        //
        // Private methods
        //

        private void _hubConnection_StateChanged(StateChange stateChange)
        {
            switch (stateChange.NewState)
            {
                case Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected:
                    State = Services.ConnectionState.Disconnected;
                    break;
                case Microsoft.AspNet.SignalR.Client.ConnectionState.Connecting:
                    State = Services.ConnectionState.Connecting;
                    break;
                // Reconnecting is folded into Connecting, so after a drop listeners see Connecting
                // and then Connected again.
                case Microsoft.AspNet.SignalR.Client.ConnectionState.Reconnecting:
                    State = Services.ConnectionState.Connecting;
                    break;
                case Microsoft.AspNet.SignalR.Client.ConnectionState.Connected:
                    State = Services.ConnectionState.Connected;
                    break;
            }
        }

        private void _hubConnection_Error(Exception exception)
        {
            Error?.Invoke(this, exception);
        }

        private void OnDataChanged(ChangedData data)
        {
            DataChanged?.Invoke(this, data);
        }

        public ConnectionState State
        {
            get => _state;

            private set
            {
                if(_state != value)
                {
                    _state = value;
                    StateChanged?.Invoke(_state);
                }
            }
        }
    }
}
