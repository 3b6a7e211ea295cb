/*
 * Polls the web service for changed data on a background loop and republishes the results, errors
 * and connection state as IEventMonitor events. StartAsync launches the loop without awaiting it,
 * RegisterEventsAsync swaps the event token under a semaphore, and the loop long-polls
 * GetChangedDataAsync whenever a token is set. Changing the token cancels any pending poll, so the
 * loop picks up the new token at once. Stop cancels both the loop and the current poll and leaves
 * the loop task to finish in the background, logging anything it throws.
 */
using FcWebService;
using Plugin.Logging;
using ScadaApp.Customizations.Extensions;
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    internal class WcfEventMonitor : IEventMonitor
    {
        private LanreRixWebService _lanreRixService;
        private CancellationTokenSource _loopCancelTokenSource;
        /// <summary>
        /// Recreated for each poll; the EventToken setter and Stop cancel it to cut a waiting poll
        /// short.
        /// </summary>
        private CancellationTokenSource _getChangedDataCancelTokenSource;
        private Task _eventLoopTask;

        private ConnectionState _state;
        private long _eventToken;
        /// <summary>
        /// Single-slot semaphore, so concurrent registrations cannot interleave their unregister
        /// and register calls.
        /// </summary>
        private SemaphoreSlim _subscriptionLock = new SemaphoreSlim(1, 1);

        public WcfEventMonitor(LanreRixWebService lanrerixService)
        {
            _lanreRixService = lanrerixService ?? throw new ArgumentNullException(nameof(lanrerixService));
        }

        public Task StartAsync()
        {
            // A loop counts as running only while its task is unfinished and not cancelled; a
            // cancelled loop that is still winding down is replaced by a new one with a fresh
            // token source.
            if (_eventLoopTask != null && !_eventLoopTask.IsCompleted &&
                !_loopCancelTokenSource.IsCancellationRequested)
                return Task.CompletedTask;

            _loopCancelTokenSource = new CancellationTokenSource();

            // The loop task is kept but not awaited, so StartAsync completes at once while polling
            // continues.
            _eventLoopTask = EventLoopAsync();
            return Task.CompletedTask;
        }

        public void Stop()
        {
            _loopCancelTokenSource?.Cancel();
            _getChangedDataCancelTokenSource?.Cancel();

            var errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
            _eventLoopTask.FireAndForgetAsyncSafe(errorHandler);
        }

        public async Task RegisterEventsAsync(long[] peids, bool enableMessages, bool enablePvConfig, bool enablePlantTreeConfiguration)
        {
            await _subscriptionLock.WaitAsync();
            try
            {
                // The old token is released first so the server does not hold two subscriptions;
                // assigning the new token then cancels any poll still using the old one.
                await UnregisterEventsAsync();
                EventToken = await _lanreRixService.RegisterEventsAsync(
                    peids,
                    enableMessages,
                    enablePvConfig,
                    enablePlantTreeConfiguration);
            }
            finally
            {
                _subscriptionLock.Release();
            }
        }

        public async Task UnregisterEventsAsync()
        {
            if(EventToken != 0)
            {
                await _lanreRixService.UnregisterEventsAsync(EventToken);
                EventToken = 0;
            }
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

        public event EventHandler<ChangedData> DataChanged;
        public event EventHandler<Exception> Error;
        public event Action<ConnectionState> StateChanged;

        //
        // Private methods
        //

        private async Task EventLoopAsync()
        {
            // Starting in Connecting makes the first poll use a zero timeout, which confirms the
            // link before long polls begin.
            State = ConnectionState.Connecting;
            var timeStampLastSuccess = DateTime.UtcNow;

            var loopCancelTokenSource = _loopCancelTokenSource;
            // The source is created by StartAsync, and each loop keeps its own instance.
            while (!loopCancelTokenSource.Token.IsCancellationRequested)
            {
                try
                {
                    if(EventToken != 0)
                    {
                        // If EventToken changes or Stop runs during the wait, this source is
                        // cancelled and the TaskCanceledException is swallowed, so the loop polls
                        // again with the current token.
                        _getChangedDataCancelTokenSource = new CancellationTokenSource();
                        var data = await _lanreRixService.GetChangedDataAsync(
                            EventToken,
                            State == ConnectionState.Connecting ? TimeSpan.FromSeconds(0) : TimeSpan.FromSeconds(30),
                            _getChangedDataCancelTokenSource.Token);

                        State = ConnectionState.Connected;
                        timeStampLastSuccess = DateTime.UtcNow;

                        DataChanged?.Invoke(this, data);
                    }
                    else
                    {
                        // Without a token there is nothing to poll, so the loop idles in
                        // one-second steps until RegisterEventsAsync sets one.
                        await Task.Delay(TimeSpan.FromSeconds(1), loopCancelTokenSource.Token);
                    }
                }
                catch (TaskCanceledException)
                {
                }
                catch (TimeoutException ex)
                {
                    // A timeout is reported and then ends this loop.
                    Error?.Invoke(this, ex);
                    loopCancelTokenSource.Cancel();
                }
                catch (Exception ex)
                {
                    // The server reports an expired session or token with this exact message; the
                    // token is cleared and the loop ends without raising Error.
                    if(ex is FaultException<ExceptionDetail> faultEx &&
                       faultEx.Detail.Message == "Invalid user session or event token.")
                    {
                        EventToken = 0;
                        loopCancelTokenSource.Cancel();
                        continue;
                    }

                    Error?.Invoke(this, ex);

                    // Other failures are retried every 2 s until more than 60 s have passed since
                    // the last success, e.g. a failure 61 s after the last data stops the loop.
                    if (DateTime.UtcNow - timeStampLastSuccess > TimeSpan.FromSeconds(60))
                    {
                        loopCancelTokenSource.Cancel();
                    }
                    try
                    {
                        // The delay aborts on cancellation; its exception is ignored so that the
                        // while condition ends the loop.
                        await Task.Delay(TimeSpan.FromSeconds(2), loopCancelTokenSource.Token);
                    }
                    catch (Exception) { }
                }
            }

            // Only the loop that still owns the current source reports Disconnected, so an old
            // loop finishing after a restart does not overwrite the new loop's state.
            if (_loopCancelTokenSource == loopCancelTokenSource)
                State = ConnectionState.Disconnected;
        }

        private long EventToken
        {
            get => _eventToken;

            set
            {
                // Only a real change cancels the pending poll, which is waiting on the old token.
                if(_eventToken != value)
                {
                    _eventToken = value;
                    _getChangedDataCancelTokenSource?.Cancel();
                }
            }
        }
    }
}
