/*
 * Exposes the Xamarin.Essentials Connectivity static API behind IConnectivityService. Every member
 * forwards directly to it.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    using static Xamarin.Essentials.Connectivity;

    public class ConnectivityService : IConnectivityService
    {
        public NetworkAccess NetworkAccess => Connectivity.NetworkAccess;

        public IEnumerable<ConnectionProfile> ConnectionProfiles => Connectivity.ConnectionProfiles;

        /// <summary>
        /// Handlers are attached to the static Connectivity event itself.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add => Connectivity.ConnectivityChanged += value;
            remove => Connectivity.ConnectivityChanged -= value;
        }
    }
}
