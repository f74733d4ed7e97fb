// Stand-in for the Plugin.Connectivity plug-in (no package for it is served here): only the
// ConnectivityChanged event the device-access library subscribes to, raised from the framework's
// network-change notifications.
using System;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    /// <summary>
    /// Entry point to the connectivity notifications of this machine.
    /// </summary>
    public static class CrossConnectivity
    {
        private static readonly Lazy<Connectivity> current = new Lazy<Connectivity>(() => new Connectivity());

        public static Connectivity Current
        {
            get { return current.Value; }
        }
    }

    /// <summary>
    /// Raises ConnectivityChanged when the network availability or an address of this machine changes.
    /// </summary>
    public sealed class Connectivity
    {
        private EventHandler<ConnectivityChangedEventArgs> changed;

        internal Connectivity()
        {
            NetworkChange.NetworkAvailabilityChanged += (s, e) => Raise(e.IsAvailable);
            NetworkChange.NetworkAddressChanged += (s, e) => Raise(NetworkInterface.GetIsNetworkAvailable());
        }

        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add { changed += value; }
            remove { changed -= value; }
        }

        private void Raise(bool isConnected)
        {
            changed?.Invoke(this, new ConnectivityChangedEventArgs(isConnected));
        }
    }
}

namespace Plugin.Connectivity.Abstractions
{
    /// <summary>
    /// Event data of a connectivity change.
    /// </summary>
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(bool isConnected)
        {
            IsConnected = isConnected;
        }

        public bool IsConnected { get; }
    }
}
