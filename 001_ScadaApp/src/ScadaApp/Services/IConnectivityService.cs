/*
 * Exposes Xamarin.Essentials connectivity data: the current network access, the active connection
 * profiles, and an event raised when connectivity changes.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    public interface IConnectivityService
    {
        NetworkAccess NetworkAccess { get; }
        IEnumerable<ConnectionProfile> ConnectionProfiles { get; }
        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}
