/*
 * Loads a transport factory at run time from Siemens.SelvoLor.DeviceAccessTransports.dll, which
 * must be in the same folder as the executing assembly, and keeps it behind one lazily created
 * instance. Every ITransportFactory method forwards to that loaded TransportManager, most of them
 * through a NewSession overload.
 */
using System;
using System.IO;
using System.Reflection;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal sealed class PlatformProxy : ITransportFactory
{
    private ITransportFactory mTm;

    /// <summary>
    /// The manager is created by reflection on first use. A missing file makes Assembly.LoadFile
    /// throw, and a missing type makes GetType return null, so Activator.CreateInstance throws.
    /// </summary>
    private PlatformProxy()
    {
        string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string tmName = "Siemens.SelvoLor.DeviceAccessTransports.TransportManager";
        Type type = Assembly.LoadFile(Path.Combine(path, "Siemens.SelvoLor.DeviceAccessTransports.dll")).GetType(tmName);
        this.mTm = Activator.CreateInstance(type) as ITransportFactory;
    }

    /// <summary>
    /// With the default thread-safe mode, Lazy runs the constructor once even when first calls
    /// race. If the constructor throws, later GetInstance calls rethrow the same exception.
    /// </summary>
    private static readonly Lazy<ITransportFactory> instance = new Lazy<ITransportFactory>(() => new PlatformProxy());

    public static ITransportFactory GetInstance()
    {
        return instance.Value;
    }

    public MemoryTransportBase NewSession(int srcUnitId, int dstUnitId)
    {
        return this.mTm.CreateSerialTransport(srcUnitId, dstUnitId);
    }

    public MemoryTransportBase NewSession(string ipAddress, string macAddress)
    {
        return this.mTm.CreateUdpTransport(ipAddress, macAddress);
    }

    public MemoryTransportBase NewSession(string ipAddress)
    {
        return this.mTm.CreateDiscoveryTransport(ipAddress);
    }

    public IConnectionSettings NewSettings()
    {
        return this.mTm.NewSettings();
    }

    public IProtocolResultMapper NewConnectionManager()
    {
        return mTm.NewConnectionManager();
    }

    public MemoryTransportBase NewSession(int progID)
    {
        return this.mTm.CreatePortTransport(progID);
    }

    public MemoryTransportBase NewSession(string ipAddress, int udpPort, int unitID)
    {
        return this.mTm.CreateTransport(ipAddress, udpPort, unitID);
    }

    public ITransportChannel NewSession(TransportType transportType, string address)
    {
        return this.mTm.GetChannel(transportType, address);
    }

    public ISessionHandle NewNetworkSession(int netNumber, int progID)
    {
        return this.mTm.NewNetworkSession(netNumber, progID);
    }

    /// <summary>
    /// Forwards through NewSession(string, string), so the second argument reaches the manager's
    /// CreateUdpTransport as its macAddress parameter.
    /// </summary>
    public MemoryTransportBase CreateUdpTransport(string address, string portNumber)
    {
        return NewSession(address, portNumber);
    }

    public MemoryTransportBase CreateDiscoveryTransport(string portNumber)
    {
        return NewSession(portNumber);
    }

    public MemoryTransportBase CreatePortTransport(int portNumber)
    {
        return NewSession(portNumber);
    }

    /// <summary>
    /// The arguments pass in order to NewSession(string, int, int) and from there to the manager's
    /// CreateTransport.
    /// </summary>
    public MemoryTransportBase CreateTransport(string address, int portNumber, int timeout)
    {
        return NewSession(address, portNumber, timeout);
    }

    public ITransportChannel GetChannel(TransportType transportType, string discoveryAddress)
    {
        return NewSession(transportType, discoveryAddress);
    }

    public MemoryTransportBase CreateSerialTransport(int srcUnitId, int dstUnitId)
    {
        return this.mTm.CreateSerialTransport(srcUnitId, dstUnitId);
    }
}
