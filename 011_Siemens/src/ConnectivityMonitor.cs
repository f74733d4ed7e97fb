/*
 * Tracks the state of one network connection and reports changes to it. The interface and address
 * live in static fields that callers set through SetActiveInterface and SetActiveAddress, and each
 * instance reads them when it builds a NetworkInformation snapshot. The constructor stores an
 * initial snapshot and subscribes to CrossConnectivity changes. Each change, or a Refresh call,
 * rebuilds the snapshot under a lock and raises the base class's state-changed event only when the
 * new snapshot differs from the stored one. SetFlag and ClearFlag store masks that go into the
 * next snapshot.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using Siemens.SelvoLor.Basics.Basics.Net;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

using static System.String;

internal sealed class ConnectivityMonitor : NetworkSessionBase, IMaskBuilder
{
    /// <summary>
    /// Shared by all instances and read each time a snapshot is built.
    /// </summary>
    private static NetworkInterface activeInterface;

    private static UnicastIPAddressInformation activeAddress;

    /// <summary>
    /// Passed unchanged into every snapshot built while an interface is set, including the rebuilt
    /// snapshot used when no address is found.
    /// </summary>
    private uint setFlags;

    private uint clearedFlags;

    private readonly object syncRoot = new object();

    public ConnectivityMonitor(ConnectionMode e) : base(e)
    {
        // No instance is returned in Offline mode, although the base constructor has already run
        // with it.
        if (e == ConnectionMode.Offline)
        {
            throw new InvalidOperationException(StringTable.bnp(1032907366));
        }
        Initialize();
    }

    public static NetworkInterface GetActiveInterface()
    {
        return activeInterface;
    }

    public static void SetActiveInterface(NetworkInterface e)
    {
        activeInterface = e;
    }

    public static UnicastIPAddressInformation GetActiveAddress()
    {
        return activeAddress;
    }

    public static void SetActiveAddress(UnicastIPAddressInformation e)
    {
        activeAddress = e;
    }

    private NetworkInformation BuildNetworkInformation()
    {
        // Assumes an address was set along with the interface. The name comes from the interface,
        // while the address and mask texts come from the stored unicast address.
        if (GetActiveInterface() != null)
        {
            return new NetworkInformation(true
                , Mode
                , GetActiveInterface()
                    .Name
                , GetActiveAddress()
                    .Address
                    .ToString()
                , GetActiveAddress()
                    .IPv4Mask
                    .ToString()
                , setFlags
                , clearedFlags);
        }
        // With no interface, the snapshot gets false, empty texts and zero masks, whatever
        // setFlags and clearedFlags hold.
        return new NetworkInformation(false
            , Mode
            , Empty
            , Empty
            , Empty
            , 0u
            , 0u);
    }

    private void SubscribeConnectivity()
    {
        CrossConnectivity.Current.ConnectivityChanged += OnConnectivityChanged;
    }

    private void OnConnectivityChanged(object sender
        , ConnectivityChangedEventArgs args)
    {
        UpdateNetworkInformation();
    }

    public void Refresh()
    {
        UpdateNetworkInformation();
    }

    /// <summary>
    /// Start adds the connectivity handler once and Stop removes it, so changes are handled
    /// while the monitor is running or has never been started.
    /// </summary>
    public override void Start()
    {
        base.Start();
        CrossConnectivity.Current.ConnectivityChanged -= OnConnectivityChanged;
        CrossConnectivity.Current.ConnectivityChanged += OnConnectivityChanged;
    }

    public override void Stop()
    {
        base.Stop();
        CrossConnectivity.Current.ConnectivityChanged -= OnConnectivityChanged;
    }

    private void Initialize()
    {
        // The first snapshot is stored before subscribing, so the first change event is compared
        // against a real snapshot. No event is raised for this one.
        SetNetworkInfo(GetCurrentInformation());
        SubscribeConnectivity();
    }

    public override bool TryStartService(string address
        , string endpoint)
    {
        // Master mode accepts any endpoint without parsing either argument.
        if (Mode == ConnectionMode.Master)
        {
            return true;
        }
        IPAddress parsed;
        // The endpoint is cut before the first occurrence of the table string and then parsed.
        // Only if that parse succeeds is address parsed and both compared against NetworkInfo.
        // IPAddress.Parse throws FormatException for an address it cannot read.
        return IPAddress.TryParse(endpoint.Contains(StringTable.bnp(1032907297)) ? endpoint.Substring(0
#pragma warning disable CA1307 // Specify StringComparison for clarity
            , endpoint.IndexOf(StringTable.bnp(1032907297)
#pragma warning restore CA1307 // Specify StringComparison for clarity
                , StringComparison.OrdinalIgnoreCase)) : endpoint
            , out parsed)
            && NetworkExtensions.IsSameSubnet(NetworkInfo
#pragma warning disable CA1307 // Specify StringComparison for clarity
                , IPAddress.Parse(address)
                , parsed);
#pragma warning restore CA1307 // Specify StringComparison for clarity
    }

    public override bool IsConnected()
    {
        // Stores the fresh snapshot directly, so a change found here raises no state-changed
        // event, unlike UpdateNetworkInformation.
        SetNetworkInfo(GetCurrentInformation());
        return base.IsConnected();
    }

    private NetworkInformation GetCurrentInformation()
    {
        var netInfo = BuildNetworkInformation();
        // A snapshot without a usable address is rebuilt with false as its first argument, keeping
        // its texts and the current flag masks.
        if (HasNoAddress(netInfo))
        {
            netInfo =
                new NetworkInformation(false, Mode, netInfo.SSID, netInfo.IpAddress,
                    netInfo.SubnetMask, setFlags, clearedFlags);
        }
        return netInfo;
    }

    private void UpdateNetworkInformation()
    {
        lock (syncRoot)
        {
            var networkInformation = GetCurrentInformation();
            // Equal snapshots are dropped, so repeated events with unchanged data raise nothing.
            // The lock stops the compare and store from interleaving between the event handler and
            // Refresh.
            if (!networkInformation.Equals(NetworkInfo))
            {
                SetNetworkInfo(networkInformation);
                RaiseStateChanged(new NetworkChangedEventArgs(NetworkInfo));
            }
        }
    }

    private static bool HasNoAddress(NetworkInformation e)
    {
        // True for null, empty or whitespace text, or for text that matches the table string after
        // spaces are trimmed, ignoring case.
        return string.IsNullOrEmpty(e.IpAddress) || string.IsNullOrWhiteSpace(e.IpAddress)
#pragma warning disable CA1307 // Specify StringComparison for clarity
            || e.IpAddress.Trim(new[]
                {
                    ' '
#pragma warning restore CA1307 // Specify StringComparison for clarity
                })
                .Equals(StringTable.bnp(1032907305)
                    , StringComparison.OrdinalIgnoreCase)
            || !(e.IpAddress.Length > 0);
    }

    public void SetConnectionMode(ConnectionMode e)
    {
        // Only these three modes are accepted. Any other, Offline included, throws with the mode
        // appended to the message.
        if (e == ConnectionMode.Home || e == ConnectionMode.Visa ||
        e == ConnectionMode.Master)
        {
            SetMode(e);
            return;
        }
        throw new InvalidOperationException(StringTable.bnp(1032907479) +
e);
    }

    public IMaskBuilder SetFlag(uint e)
    {
        // Replaces the whole mask rather than combining with it: SetFlag(4) then SetFlag(8) leaves
        // 8. Nothing is rebuilt here; the value shows up at the next Refresh, connectivity change
        // or IsConnected call.
        setFlags = e;
        return this;
    }

    public IMaskBuilder ClearFlag(uint e)
    {
        // Follows the same replacement rule as SetFlag and likewise returns this instance as
        // IMaskBuilder.
        clearedFlags = e;
        return this;
    }
}
