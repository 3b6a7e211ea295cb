// Stands in for Connectivity of the Xamarin.Essentials package. The network is Internet over
// Ethernet until a host or test calls Connectivity.SetNetworkAccess, which switches it and raises
// ConnectivityChanged when the access changes.
using System;
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public enum ConnectionProfile
    {
        Unknown = 0,
        Bluetooth = 1,
        Cellular = 2,
        Ethernet = 3,
        WiFi = 4
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access, IEnumerable<ConnectionProfile> connectionProfiles)
        {
            NetworkAccess = access;
            ConnectionProfiles = connectionProfiles;
        }

        public NetworkAccess NetworkAccess { get; }

        public IEnumerable<ConnectionProfile> ConnectionProfiles { get; }
    }

    public static class Connectivity
    {
        static readonly object gate = new object();
        static NetworkAccess networkAccess = NetworkAccess.Internet;

        public static NetworkAccess NetworkAccess
        {
            get { lock (gate) return networkAccess; }
        }

        public static IEnumerable<ConnectionProfile> ConnectionProfiles => ProfilesFor(NetworkAccess);

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        /// <summary>Switches the network access (a host's or test's stand-in for the device's network).</summary>
        public static void SetNetworkAccess(NetworkAccess access)
        {
            lock (gate)
            {
                if (networkAccess == access)
                    return;
                networkAccess = access;
            }
            ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(access, ProfilesFor(access)));
        }

        static ConnectionProfile[] ProfilesFor(NetworkAccess access) =>
            access == NetworkAccess.None ? new ConnectionProfile[0] : new[] { ConnectionProfile.Ethernet };
    }
}
