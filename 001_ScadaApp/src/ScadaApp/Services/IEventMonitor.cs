using FcWebService;
using System;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    /// <summary>
    /// Server event subscription that reports connection state and data changes.
    /// </summary>
    interface IEventMonitor
    {
        Task StartAsync();
        void Stop();
        /// <summary>
        /// The flags choose which kinds of change are delivered for the given IDs.
        /// </summary>
        Task RegisterEventsAsync(long[] peids, bool enableMessages, bool enablePvConfig, bool enablePlantTreeConfiguration);
        ConnectionState State { get; }

        /// <summary>
        /// Errors arrive as events instead of being thrown from the caller's task.
        /// </summary>
        event EventHandler<Exception> Error;
        event Action<ConnectionState> StateChanged;
        event EventHandler<ChangedData> DataChanged;
    }
}
