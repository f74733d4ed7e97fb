/*
 * Wraps a pair of transport channels, each with an optional Thrift DICP client and a TransportHost
 * session, and routes DICP service requests over them. The constructor picks the channel kinds
 * from the server transport type, opens them, builds clients only for the combinations that call
 * for them and starts a session per channel, recording success in IsActive instead of throwing.
 * Request methods send either to one client, chosen by isResponse, or to both in turn, and turn
 * Thrift errors into ConnectionException. ReleaseResources stops sessions and closes channels;
 * Dispose disposes protocols, clients and sessions.
 */
using Siemens.BT.DICP;
using static Siemens.BT.DICP.DICPService;
using System;
using System.Globalization;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using ConnectionType = Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType;
using TransportType = Siemens.SelvoLor.Services.DeviceAccessServices.TransportType;

/// <summary>
/// The TDConnectionHandler.
/// </summary>
internal sealed class DicpServiceClient2 : ServiceHandlerBase
{
    #region Member Variables

    /// <summary>
    /// Primary and secondary members form two parallel stacks of channel, binary protocol, DICP
    /// client and transport session; any of them may stay null, depending on the transport type and
    /// ports given to the constructor.
    /// </summary>
    protected DICPClient PrimaryClient;
    protected DICPClient SecondaryClient;
    protected TBinaryProtocol PrimaryProtocol;
    protected TBinaryProtocol SecondaryProtocol;
    protected TransportHost PrimarySession;
    protected TransportHost SecondarySession;
    private int _destinationPort;

    #endregion Member Variables

    #region Constructor

    /// <summary>
    /// Failures while creating channels or starting sessions are caught and show only as IsActive
    /// being false, so callers check it afterwards; exceptions from the Open calls are not caught
    /// here.
    /// </summary>
    public DicpServiceClient2(ConnectionType connectionType, TransportType serverTransportType, string destIp, int destPort, IdentificationEventHandler eventHandler)
    {
        PrimaryTransportType = serverTransportType;
        _destinationPort = destPort;

        try
        {
            IsActive = true;

            // Cleared first, so the catch block and the later checks see null when no secondary
            // channel is created, as in the Direct case.
            SecondaryChannel = null;

            switch (PrimaryTransportType)
            {
                case TransportType.TransportTypeBACnet:

                    // BACnet: the primary is a port transport on destPort; a TCP secondary toward
                    // destIp is added only when an address is given.
                    PrimaryChannel = PlatformProxy.GetInstance().CreatePortTransport(destPort);

                    if (!string.IsNullOrEmpty(destIp))
                    {
                        SecondaryTransportType = TransportType.TCP;

                        SecondaryChannel = PlatformProxy.GetInstance().CreateTransport(destIp, 0, TransportSettings.ClientReadTimeout);
                    }
                    break;

                case TransportType.Direct:
                    // Direct uses a UDP transport with empty arguments and never has a secondary
                    // channel.
                    PrimaryChannel = PlatformProxy.GetInstance().CreateUdpTransport(string.Empty, string.Empty);
                    break;

                default:

                    // Every other type, TCP included, connects the primary to destIp and puts the
                    // BACnet port transport on the secondary, swapping the roles of the BACnet
                    // case.
                    PrimaryChannel = PlatformProxy.GetInstance().CreateTransport(destIp, 0, TransportSettings.ClientReadTimeout);

                    SecondaryTransportType = TransportType.TransportTypeBACnet;
                    SecondaryChannel = PlatformProxy.GetInstance().CreatePortTransport(destPort);
                    break;
            }
        }
        catch (Exception)
        {
            // Closes whatever was created before the failure and marks the handler inactive, so
            // the open and session steps below are skipped.
            if (PrimaryChannel != null)
            {
                PrimaryChannel.Close();
            }

            if (SecondaryChannel != null)
            {
                SecondaryChannel.Close();
            }

            IsActive = false;
        }

        // If we are still connected (i.e. didn't fail) keep creating the sockets
        if (IsActive)
        {
            // Channels are opened only when every creation step succeeded.
            PrimaryChannel.Open();

            if (SecondaryChannel != null)
            {
                SecondaryChannel.Open();
            }

            // create thrift protocol for ipc protocol
            if (PrimaryTransportType != TransportType.TCP || destPort == ProtocolSettings.ConfigPort)
            {
                // A primary client exists unless the primary is TCP on a port other than
                // ProtocolSettings.ConfigPort; for example, TCP on another port leaves
                // PrimaryClient null, so non-response requests become no-ops returning 0.
                PrimaryProtocol = new TBinaryProtocol(PrimaryChannel);
                PrimaryClient = new DICPClient(PrimaryProtocol);
            }

            // create thrift protocol for client.
            if ((connectionType != ConnectionType.Mobile && PrimaryTransportType == TransportType.TCP) || (PrimaryTransportType == TransportType.TransportTypeBACnet && destPort == ProtocolSettings.ConfigPort))
            {
                // A secondary client needs a secondary channel and either a non-mobile connection
                // over a TCP primary or a BACnet primary on the config port; a BACnet primary on
                // any other port gets no secondary client even when an address was given.
                if (SecondaryChannel != null)
                {
                    SecondaryProtocol = new TBinaryProtocol(SecondaryChannel);
                    SecondaryClient = new DICPClient(SecondaryProtocol);
                }
            }

            // Without a local transport address no session can be bound, so the primary is closed,
            // its client dropped and the handler marked inactive before returning early.
            if (PrimaryChannel.GetTransportAddress() == null)
            {
                if (PrimaryChannel != null)
                {
                    PrimaryChannel.Close();
                }

                if (PrimaryClient != null)
                {
                    PrimaryClient = null;
                }

                IsActive = false;

                return;
            }

            try
            {
                // Each session receives its channel's transport address, its transport type and
                // the shared event handler; a failure in either start marks the handler inactive.
                PrimarySession = new TransportHost(PrimaryChannel.GetTransportAddress(), PrimaryTransportType, eventHandler);
                PrimarySession.StartTransport();

                if (SecondaryChannel != null)
                {
                    SecondarySession = new TransportHost(SecondaryChannel.GetTransportAddress(), SecondaryTransportType, eventHandler);
                    SecondarySession.StartTransport();
                }

                IsActive = true;
            }
            catch (Exception)
            {
                IsActive = false;
            }
        }
    }

    /// <summary>
    /// Protocols, clients and sessions are disposed only on the disposing path; the base class
    /// cleanup runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (PrimaryProtocol != null)
            {
                PrimaryProtocol.Dispose();
            }

            if (SecondaryProtocol != null)
            {
                SecondaryProtocol.Dispose();
            }

            if (PrimaryClient != null)
            {
                PrimaryClient.Dispose();
            }

            if (SecondaryClient != null)
            {
                SecondaryClient.Dispose();
            }

            if (PrimarySession != null)
            {
                PrimarySession.Dispose();
            }

            if (SecondarySession != null)
            {
                SecondarySession.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    #endregion Constructor.

    #region Base Class Overrides

    /// <summary>
    /// Stops each session before disposing its transport and clearing it, then closes both
    /// channels; clients are dropped without being disposed, and the channel references stay set.
    /// </summary>
    public override void ReleaseResources()
    {
        if (PrimarySession != null)
        {
            PrimarySession.StopTransport();
            PrimarySession.DisposeTransport();
            PrimarySession = null;
        }

        if (SecondarySession != null)
        {
            SecondarySession.StopTransport();
            SecondarySession.DisposeTransport();
            SecondarySession = null;
        }

        if (PrimaryChannel != null)
        {
            PrimaryChannel.Close();
        }

        if (SecondaryChannel != null)
        {
            SecondaryChannel.Close();
        }

        if (PrimaryClient != null)
        {
            PrimaryClient = null;
        }

        if (SecondaryClient != null)
        {
            SecondaryClient = null;
        }
    }

    /// <summary>
    /// The Wink service implementation.
    /// </summary>
    /// <param name="diServiceData">The diServiceData<see cref="WinkServiceData"/>.</param>
    /// <param name="isResponse">The isResponse<see cref="bool"/>.</param>
    /// <returns>The <see cref="int"/>.</returns>
    public override int Wink(WinkServiceData diServiceData, bool isResponse = false)
    {
        DICPClient client = null;
        // isResponse selects the secondary client, otherwise the primary; when the chosen client
        // is null the request is skipped and 0 is still returned.
        client = isResponse ? SecondaryClient : PrimaryClient;

        if (client != null)
        {
            try
            {
                client.Handle(diServiceData);
            }
            catch (TException exception)
            {
                // Only Thrift TException is wrapped: the ConnectionException message combines a
                // string-table format, the service error text and the Thrift message, and keeps
                // the original as the inner exception.
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="discoverServiceData"></param>
    /// <returns></returns>
    public override int Discover(DiscoverServiceData discoverServiceData)
    {
        // Discover goes to the primary first, then the secondary; if the primary throws, the
        // secondary is not tried.
        if (PrimaryClient != null)
        {
            try
            {
                PrimaryClient.Handle(discoverServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        if (SecondaryClient != null)
        {
            try
            {
                SecondaryClient.Handle(discoverServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="configureServiceData"></param>
    /// <param name="isResponse"></param>
    /// <returns></returns>
    public override int Configure(ConfigureServiceData configureServiceData, bool isResponse = false)
    {
        DICPClient client = null;
        // Same routing as Wink: response traffic uses the secondary client, requests use the
        // primary.
        client = isResponse ? SecondaryClient : PrimaryClient;
        if (client != null)
        {
            try
            {
                client.Handle(configureServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="unconfigureServiceData"></param>
    /// <param name="isResponse"></param>
    /// <returns></returns>
    public override int Unconfigure(UnconfigureServiceData unconfigureServiceData, bool isResponse = false)
    {
        DICPClient client = null;
        // Routed like Configure; a null target client makes the call a silent no-op.
        client = isResponse ? SecondaryClient : PrimaryClient;
        if (client != null)
        {
            try
            {
                client.Handle(unconfigureServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="setTimeServiceData"></param>
    /// <param name="isResponse"></param>
    /// <returns></returns>
    public override int SetTime(SetTimeServiceData setTimeServiceData, bool isResponse = false)
    {
        DICPClient client = null;
        // Routed like Wink; the return value is always 0, so a failure surfaces only as a
        // ConnectionException.
        client = isResponse ? SecondaryClient : PrimaryClient;

        if (client != null)
        {
            try
            {
                client.Handle(setTimeServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="setPasswordServiceData"></param>
    /// <returns></returns>
    public override int SetPassword(SetPasswordServiceData setPasswordServiceData)
    {
        // The password is sent over both clients in turn, primary first; an exception from the
        // primary stops the secondary send.
        if (PrimaryClient != null)
        {
            try
            {
                PrimaryClient.Handle(setPasswordServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        if (SecondaryClient != null)
        {
            try
            {
                SecondaryClient.Handle(setPasswordServiceData);
            }
            catch (TException exception)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897485), ErrorMessages.GetServiceError(), exception.Message), exception);
            }
        }

        return 0;
    }

    public string GetConnectionInfo()
    {
        string result = null;

        if (PrimaryChannel != null)
        {
            // Only a LocalDeviceTransport primary yields an address; other channel kinds, or no
            // channel, give null.
            LocalDeviceTransport socket = PrimaryChannel as LocalDeviceTransport;
            if (socket != null)
            {
                result = socket.GetAddress();
            }
        }

        return result;
    }
    #endregion Base Class Overrides
}
