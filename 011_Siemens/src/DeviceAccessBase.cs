using System;
using System.Globalization;
using Siemens.BT.BLFS;
using Siemens.BT.H1CF;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Firmware and application loading on a device: the H1 configuration service and the device's
/// file system service (BLFS), both Thrift over BACnet private transfer to the device.
/// </summary>
internal abstract class DeviceAccessBase : IFirmwareUpdateService
{
    private const ushort FileServicePort = 527;
    private const ushort ConfigServicePort = 528;

    private readonly TTransport configTransport;
    private readonly TTransport fileTransport;
    private readonly H1ConfigService.ServiceClient configClient;
    private readonly BLFSService.ClientBase fileClient;
    private bool disposed;

    protected DeviceAccessBase(IBacnetClient bacnetClient, string deviceAddress)
    {
        configTransport = new BacnetPrivateTransport(bacnetClient, deviceAddress, ConfigServicePort, false);
        fileTransport = new BacnetPrivateTransport(bacnetClient, deviceAddress, FileServicePort, false);
        configClient = new H1ConfigService.ServiceClient(new TBinaryProtocol(configTransport));
        fileClient = new BLFSService.ClientBase(new TBinaryProtocol(fileTransport));
    }

    public ActivateAppResult ActivateApp(ActivateAppData data)
    {
        return configClient.ActivateAppl(data);
    }

    public ConfigureAppResult ConfigureApp(ConfigureAppData data)
    {
        return configClient.ConfigureAppl(data);
    }

    public ProcessFWAndRestartResult ProcessFirmwareAndRestart(ProcessFWAndRestartData data)
    {
        return configClient.ProcessFWAndRestart(data);
    }

    public FOpenResult OpenFile(FOpenData data)
    {
        return fileClient.FOpen(data);
    }

    public FWriteResult WriteFile(FWriteData data)
    {
        return fileClient.FWrite(data);
    }

    public FCloseResult CloseFile(FCloseData data)
    {
        return fileClient.FClose(data);
    }

    /// <summary>
    /// True when the device's configuration service answers.
    /// </summary>
    public bool VerifyFile(string appName)
    {
        try
        {
            return GetVersion() != null;
        }
        catch (TException)
        {
            return false;
        }
    }

    /// <summary>
    /// Interface version of the device's configuration service.
    /// </summary>
    public string GetVersion()
    {
        return configClient.GetInterfaceVersion();
    }

    public void Dispose()
    {
        if (!disposed)
        {
            configClient.Dispose();
            fileClient.Dispose();
            configTransport.Dispose();
            fileTransport.Dispose();
            disposed = true;
        }
    }
}

/// <summary>
/// A device reached through the shared BACnet client, by its device instance.
/// </summary>
internal sealed class RemoteDeviceAccess : DeviceAccessBase
{
    public RemoteDeviceAccess(int networkNumber, int deviceInstance, CommunicationMode mode)
        : base(ServiceHost2.GetInstance().GetClient(), deviceInstance.ToString(CultureInfo.InvariantCulture))
    {
    }
}

/// <summary>
/// The device the tool is attached to: reached at the master's IP address, or over the serial
/// port when none is given.
/// </summary>
internal sealed class LocalDeviceAccess : DeviceAccessBase
{
    public LocalDeviceAccess(string appName, bool isMobileDevice, ConnectionType connectionType, int comPort, string comPortName, string masterIp)
        : base(ServiceHost2.GetInstance().GetClient(), string.IsNullOrEmpty(masterIp) ? comPortName : masterIp)
    {
    }
}
