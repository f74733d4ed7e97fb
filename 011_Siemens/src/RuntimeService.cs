/*
 * Drives a device discovery and commissioning protocol and wraps the remote property calls made
 * afterwards. DicpDeviceSession opens an IDicpService through StartDiscovery and registers itself
 * as that service's event subscriber. Each request it sends is tagged with a fresh origin UUID,
 * and the Identify callback matches incoming replies against those UUIDs. Matching replies either
 * store a result for the blocking SetTimeAndWait or raise one of two events; the first
 * configuration change after a discovery waits briefly for a BACnet object through ResponseWaiter
 * before reporting. RetryingServiceClient sends property reads and writes over a shared session
 * protocol, retrying each call up to five times.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Siemens.SelvoLor.Basics.Basics.Net;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using static Siemens.BT.BA.BaService;
using Siemens.BT.DICP;
using static Siemens.BT.DICP.DICPEventService;
using Siemens.BT.Error;
using Siemens.BT.GCMD;
using static Siemens.BT.GCMD.GlobalCommands;
using Siemens.BT.Type;
using Thrift;
using Thrift.Transport;

/// <summary>
/// Session state is shared between the caller's thread and the Identify callback, which the DICP
/// service invokes once StartDiscovery has registered this instance. Every request method except
/// DiscoverNetwork and GetDiscoveredDevices uses _dicpService without a null check, so
/// StartDiscovery must succeed first.
/// </summary>
internal sealed class DicpDeviceSession : IDicpEventSubscriber, IIdentificationService
{
    private readonly IDicpServiceFactory _serviceFactory;
    private readonly IBacnetClient _bacnetClient;
    /// <summary>
    /// Created and opened by StartDiscovery; stays null until then.
    /// </summary>
    private IDicpService _dicpService;
    /// <summary>
    /// Origin UUID of the latest discover or configure request; Identify accepts CONFIG_CHANGE
    /// replies only when their origin equals this value.
    /// </summary>
    private string _discoveredNetworkUuid;
    /// <summary>
    /// Origin UUID of the latest SetTimeAndWait request; a reply with this origin fills
    /// _identificationResult instead of being treated as a device announcement.
    /// </summary>
    private string _currentRequestUuid;
    /// <summary>
    /// False after DiscoverNetwork; the first matching CONFIG_CHANGE sets it and takes the
    /// address-confirming path, and later ones notify directly.
    /// </summary>
    private bool _commissioningAndDiscoveringCompleted;
    /// <summary>
    /// Stored by StartDiscovery and read by UpdateDeviceAddress to pick the port for a corrected
    /// address.
    /// </summary>
    private NetworkInformation _networkInformation;
    /// <summary>
    /// Written by Identify on the callback thread and read by SetTimeAndWait after its wait ends.
    /// </summary>
    private DeviceEvent _identificationResult = DeviceEvent.IDRE_AnyOrDummyValue;

    /// <summary>
    /// Raised with the commissioned endpoint, either directly from Identify or after ResponseWaiter
    /// answers or times out.
    /// </summary>
    private event EventHandler<DataEventArgs> CommissionResult;

    /// <summary>
    /// Raised when a valid device reports PIN_PRESSED.
    /// </summary>
    private event EventHandler<DataEventArgs> NetworkDiscoverResult;

    public DicpDeviceSession(IDicpServiceFactory serviceFactory, IBacnetClient bacnetClient)
    {
        _serviceFactory = serviceFactory;
        _bacnetClient = bacnetClient;
    }

    public bool IsConnected { get; private set; }

    /// <summary>
    /// Attaches the handler to CommissionResult, not to NetworkDiscoverResult.
    /// </summary>
    public void SubscribeNotifications(EventHandler<DataEventArgs> handler)
    {
        CommissionResult += handler;
    }

    public void UnsubscribeNotifications(EventHandler<DataEventArgs> handler)
    {
        CommissionResult -= handler;
    }

    /// <summary>
    /// Attaches the handler to NetworkDiscoverResult, which carries PIN_PRESSED announcements.
    /// </summary>
    public void SubscribeEvents(EventHandler<DataEventArgs> handler)
    {
        NetworkDiscoverResult += handler;
    }

    public void UnsubscribeEvents(EventHandler<DataEventArgs> handler)
    {
        NetworkDiscoverResult -= handler;
    }

    /// <summary>
    /// The finally block clears IsConnected even if disposing the service throws.
    /// </summary>
    ~DicpDeviceSession()
    {
        try
        {
            _dicpService?.Dispose();
            _dicpService = null;
        }
        finally
        {
            IsConnected = false;
        }
    }

    /// <summary>
    /// Returns ServiceNotConnected unless StartDiscovery has opened the service. A Success result
    /// only means the request was sent; devices answer later through Identify.
    /// </summary>
    public OpResult<OperationCode> DiscoverNetwork()
    {
        if (IsConnected)
        {
            try
            {
                OpResult<OperationCode> opResult;

                // A new origin is generated for each discovery, so CONFIG_CHANGE replies to an
                // earlier discovery no longer match. Clearing the flag lets the next matching
                // reply take the address-confirming path again.
                _discoveredNetworkUuid = GetUuid();
                _commissioningAndDiscoveringCompleted = false;
                var discoverServiceData = new DiscoverServiceData();
                discoverServiceData.AuthToken = string.Empty;
                discoverServiceData.ScopeFilter = CommonResources.DiscoverServiceName;
                discoverServiceData.Origin = _discoveredNetworkUuid;
                _dicpService.Discover(discoverServiceData);
                opResult = OpResult.GetSuccess<OperationCode>(OperationCode.Success, string.Empty);

                return opResult;
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the request is logged and turned into
                // UnspecifiedError instead of propagating.
                var opResult = OpResult.GetFailed<OperationCode>(OperationCode.UnspecifiedError, CommonResources.UnspecifiedError);

                ServiceLocator.GetLogWriter().Error(CommonResources.UnspecifiedError, ex, false);

                return opResult;
            }
        }

        return OpResult.GetFailed<OperationCode>(OperationCode.ServiceNotConnected, CommonResources.UnspecifiedError);
    }

    /// <summary>
    /// Sends a set-time request and blocks for up to two seconds, then returns whatever reason
    /// Identify stored for this request's origin. If SetTime does not return 0, no wait happens and
    /// IDRE_AnyOrDummyValue is returned.
    /// </summary>
    public DeviceEvent SetTimeAndWait(
        string identityType,
        string identityStr,
        string authToken = "")
    {
        var identificationResult = DeviceEvent.IDRE_AnyOrDummyValue;

        _currentRequestUuid = GetUuid();

        using (var waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            // Reset before sending so a reason stored for an earlier request cannot be returned
            // for this one.
            _identificationResult = DeviceEvent.IDRE_AnyOrDummyValue;

            var serviceData = new SetTimeServiceData();
            serviceData.SetOrigin(_currentRequestUuid);
            serviceData.SetAuthToken(authToken);
            // The scope filter is the identity type and value separated by one space; for example
            // "type" and "42" give "type 42".
            serviceData.SetScopeFilter(string.Format(CultureInfo.InvariantCulture, "{0} {1}", identityType, identityStr));
            // Whole seconds since the Unix epoch, truncated by the cast; 1970-01-02 00:00:30 UTC
            // gives 86430.
            long utcSeconds = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            serviceData.SetUtcTime(utcSeconds);

            if (_dicpService.SetTime(serviceData) == 0)
            {
                // The wait ends after 2000 ms unless the handle is signalled; the result is read
                // from the field afterwards either way.
                waitHandle.WaitOne(2000);
                identificationResult = _identificationResult;
            }
        }

        return identificationResult;
    }

    /// <summary>
    /// Concatenates the resource prefix with a new GUID in its default hyphenated 36-character
    /// form.
    /// </summary>
    private static string GetUuid()
    {
        Guid guid = Guid.NewGuid();
        return string.Format(CultureInfo.InvariantCulture, CommonResources.UuidPrefix + guid.ToString());
    }

    public OpResult<OperationCode> GetDiscoveredDevices()
    {
        try
        {
            if (IsConnected)
            {
                _dicpService?.Open();

                return OpResult.GetFailed<OperationCode>(OperationCode.ServiceNotConnected, string.Empty);
            }
        }
        finally
        {
            IsConnected = false;
        }

        return OpResult.GetSuccess<OperationCode>(OperationCode.Success, string.Empty);
    }

    /// <summary>
    /// Unconfigures at the commission level and then blocks for 20 seconds. Exceptions from the
    /// service are logged and reported as UnspecifiedError.
    /// </summary>
    public OpResult<OperationCode> Unconfigure(string serialNumber, string modelName, string authToken = "")
    {
        try
        {
            return this.Unconfigure(serialNumber, modelName, CommonResources.UnconfigureLevelCommission, authToken, true);
        }
        catch (Exception ex)
        {
            ServiceLocator.GetLogWriter().Error(CommonResources.UnspecifiedError, ex, false);
        }

        return OpResult.GetFailed<OperationCode>(OperationCode.UnspecifiedError, CommonResources.UnspecifiedError);
    }

    /// <summary>
    /// Uses the same request as Unconfigure but at the connect level and without the 20-second
    /// pause.
    /// </summary>
    public OpResult<OperationCode> ConnectDevice(string serialNumber, string modelName, string authToken = "")
    {
        try
        {
            return this.Unconfigure(serialNumber, modelName, CommonResources.UnconfigureLevelConnect, authToken, false);
        }
        catch (Exception ex)
        {
            ServiceLocator.GetLogWriter().Error(CommonResources.UnspecifiedError, ex, false);
        }

        return OpResult.GetFailed<OperationCode>(OperationCode.UnspecifiedError, CommonResources.UnspecifiedError);
    }

    /// <summary>
    /// Identifies the device by serial number and model name. It returns Success once the request
    /// has been sent, without inspecting the service's reply.
    /// </summary>
    private OpResult<OperationCode> Unconfigure(
        string serialNumber,
        string modelName,
        string unconfigureLevel,
        string authToken,
        bool isCommissioningRequired)
    {
        var unconfigureServiceData = new UnconfigureServiceData();
        unconfigureServiceData.AuthToken = authToken;
        unconfigureServiceData.DevIdent = new DevIdent();
        unconfigureServiceData.DevIdent.SerNr = serialNumber;
        unconfigureServiceData.DevIdent.ModelNam = modelName;
        unconfigureServiceData.UnconfigureLevel = unconfigureLevel;
        unconfigureServiceData.Origin = string.Empty;

        _dicpService.Unconfigure(unconfigureServiceData);

        if (isCommissioningRequired)
        {
            // Blocks the calling thread for 20 seconds after the request when commissioning is
            // required.
            Thread.Sleep(20000);
        }

        return OpResult.GetSuccess<OperationCode>(OperationCode.Success, string.Empty);
    }

    /// <summary>
    /// Gives the request a new origin that also replaces _discoveredNetworkUuid, so Identify then
    /// accepts CONFIG_CHANGE replies for this configuration. The completion flag is not reset here.
    /// A nonzero service return is reported with the RequestRejected code.
    /// </summary>
    public OpResult<OperationCode> ConfigureNetwork(ConfigureServiceData configureServiceData)
    {
        _discoveredNetworkUuid = GetUuid();
        configureServiceData.SetOrigin(_discoveredNetworkUuid);

        if (_dicpService.Configure(configureServiceData) != 0)
        {
            return OpResult.GetSuccess<OperationCode>(OperationCode.RequestRejected, string.Empty);
        }

        return OpResult.GetSuccess<OperationCode>(OperationCode.Success, string.Empty);
    }

    public bool IsReady(NetworkEndpoint endpoint)
    {
        var winkServiceData = new WinkServiceData();
        winkServiceData.Origin = GetUuid();
        winkServiceData.ScopeFilter = string.Format(CultureInfo.InvariantCulture,
            "{0} {1}",
            endpoint.GetDomainName(),
            endpoint.GetIpAddress());

        return _dicpService.Wink(winkServiceData) == 0;
    }

    /// <summary>
    /// Callback for every identification message. A reply to the pending SetTimeAndWait is consumed
    /// first. Other messages become endpoints: restarting devices are dropped, and endpoints that
    /// fail validation are only logged. Among valid endpoints, PIN_PRESSED raises
    /// NetworkDiscoverResult, and CONFIG_CHANGE whose origin matches the current discovery or
    /// configuration leads to CommissionResult. Any other case returns without effect.
    /// </summary>
    public void Identify(IdentificationServiceData ret, string status)
    {
        // The null-conditional check lets a null message skip this branch; such a message then
        // reaches the NetworkEndpoint constructor.
        if (ret?.GetOrigin() != null && ret.GetOrigin().Equals(_currentRequestUuid))
        {
            _identificationResult = (DeviceEvent)ret.GetReason();
            return;
        }

        var endpoint = new NetworkEndpoint(new IdentificationAdapter(ret));
        // Restarting devices are ignored before validation, so they are neither reported nor
        // logged.
        if (endpoint.GetConfigRecord() == DeviceEvent.RESTARTING)
        {
            return;
        }

        // Validity is decided by the registered service handler from the port, minor version and
        // domain name.
        if (ServiceLocator.GetServiceHandler().IsValidEndpoint(endpoint.GetPort(),
            endpoint.GetMinorVersion(),
            endpoint.GetDomainName()))
        {
            if (endpoint.GetConfigRecord() == DeviceEvent.PIN_PRESSED)
            {
                NetworkDiscoverResult?.Invoke(this, new DataEventArgs(endpoint));
                return;
            }

            // Replies to other requests carry a different origin and fall through without effect.
            if (endpoint.GetConfigRecord() == DeviceEvent.CONFIG_CHANGE && ret?.GetOrigin() != null && ret.GetOrigin().Equals(_discoveredNetworkUuid))
            {
                // Only the first matching change after DiscoverNetwork waits for a BACnet object
                // that may correct the address; later ones notify immediately.
                if (!_commissioningAndDiscoveringCompleted)
                {
                    _commissioningAndDiscoveringCompleted = true;
                    this.GetCommissionedDevice(endpoint);
                    return;
                }

                NotifyCommissioningResult(endpoint);
                return;
            }
        }
        else
        {
            // Logs the configured host and domain name of the rejected endpoint.
            ServiceLocator.GetLogWriter().Info(FormattableString.Invariant(FormattableStringFactory.Create("Device in state {0} ignored with Devid {1}",
                endpoint.GetConfiguredHost(),
                endpoint.GetDomainName())));
        }
    }

    /// <summary>
    /// Listens for a BACnet object whose id equals the endpoint's protocol id. UpdateDeviceAddress
    /// runs if it arrives within three seconds; otherwise the endpoint is reported unchanged.
    /// Either way CommissionResult is raised once.
    /// </summary>
    private void GetCommissionedDevice(NetworkEndpoint endpoint)
    {
        ResponseWaiter<NetworkEndpoint>
            .Create(_bacnetClient, endpoint, (uint)endpoint.GetProtocolId())
            .WithResponseHandler(new Action<NetworkEndpoint, AddressedObject>(this.UpdateDeviceAddress))
            .WithTimeoutHandler(new Action<NetworkEndpoint>(this.NotifyCommissioningResult))
            .WithTimeout(TimeSpan.FromSeconds(3.0))
            .Start();
    }

    /// <summary>
    /// Rewrites the endpoint's address from the MAC address in the BACnet response when it is long
    /// enough and differs from the current one. The commissioning result is raised in every case.
    /// </summary>
    private void UpdateDeviceAddress(NetworkEndpoint endpoint, AddressedObject response)
    {
        if (HasMacAddress())
        {
            string macAddress = BACnetDataModel.CommonResources.MacAddressToString(response.GetAddress().MacAddress);
            if (macAddress != null)
            {
                // Direct Wi-Fi connections always use port 47808; otherwise the port already in
                // the endpoint's address is kept, or the default from GetPortOrDefault. This needs
                // _networkInformation from StartDiscovery.
                uint port = _networkInformation.IsDirectWifiConnection()
                    ? 47808u
                    : StringEndpointExtensions.GetPortOrDefault(endpoint.GetFullAddress());
                // The address is built from the MAC string and the chosen port using the resource
                // format.
                string address = string.Format(CommonResources.AddressPortFormat, macAddress, port);
                // The change is logged as an error and applied only when the new address differs
                // from the current one.
                if (address != endpoint.GetFullAddress())
                {
                    ServiceLocator.GetLogWriter().Error(CommonResources.AddressChangedPrefix + endpoint.GetFullAddress() + CommonResources.AddressChangedInfix + address + CommonResources.AddressChangedSuffix, false);
                    endpoint.SetAddressAndPort(address);
                }
            }
        }

        NotifyCommissioningResult(endpoint);

        // A null address or MAC makes the lifted comparison false. A 6-byte MAC passes and a
        // 4-byte one does not.
        bool HasMacAddress()
        {
            return response.GetAddress()?.MacAddress?.GetLength() > 4;
        }
    }

    private void NotifyCommissioningResult(NetworkEndpoint endpoint)
    {
        this.CommissionResult?.Invoke(this, new DataEventArgs(endpoint));
    }

    /// <summary>
    /// Opens the DICP service for the given network and records whether that succeeded in
    /// IsConnected. Calling it again while connected returns AlreadyConnected and keeps the
    /// existing service.
    /// </summary>
    public OpResult<OperationCode> StartDiscovery(NetworkInformation networkInformation)
    {
        // Stored before the connection check, so even a rejected call replaces the network
        // information later used by UpdateDeviceAddress.
        _networkInformation = networkInformation;
        if (IsConnected)
        {
            return OpResult.GetFailed<OperationCode>(OperationCode.AlreadyConnected, string.Empty);
        }

        OpResult<OperationCode> opResult;
        if (networkInformation != null && networkInformation.Connected)
        {
            // This instance is handed to the factory as subscriber, so Identify starts receiving
            // messages from this service.
            _dicpService = _serviceFactory.CreateService(networkInformation, this);
            opResult = _dicpService.Open();
            IsConnected = opResult.IsSuccessful;
        }
        else
        {
            opResult = OpResult.GetFailed<OperationCode>(OperationCode.NetworkNotConnected, CommonResources.NetworkNotConnected);
        }

        return opResult;
    }
}

/// <summary>
/// Owns a global-commands client and a BA client that share one session protocol. Each BA call is
/// preceded by a notification message and is retried up to five times on BA and application errors.
/// Transport errors are rethrown immediately as ConnectionException.
/// </summary>
internal class RetryingServiceClient : IDisposable
{
    protected GlobalCommandsServiceClientThrift Client_GCMD;
    protected BaClient BaService;
    protected TransportType TransportKind;
    public int WaitTime;
    private string _host;
    /// <summary>
    /// Address returned by the router; when non-empty it is prepended to both ping commands.
    /// </summary>
    protected string Prefix;
    private string _pingCommand_GCMDJsonTest;
    private string _pingCommand_BaTest;
    /// <summary>
    /// Session obtained from the router; its protocol backs both clients, and NotifyMessage is sent
    /// through it before each call.
    /// </summary>
    protected INotifier Session;
    private bool _disposed;

    /// <summary>
    /// State of the connection after opening the session.
    /// </summary>
    protected enum Status
    {
        Up,
        CommunicationError,
    }

    /// <summary>
    /// Not assigned by the code here, so it keeps its default, Up.
    /// </summary>
    protected Status _mStatus;

    /// <summary>
    /// 0 when the session was opened; 9 when the device rejected the credentials.
    /// </summary>
    public int ConnFailure { get; protected set; }

    /// <summary>
    /// Connects the router with the given configuration, opens the session by reading the
    /// unprefixed global-commands ping point, then builds both clients on that session's protocol.
    /// </summary>
    public RetryingServiceClient(ConnectionConfig config)
    {
        WaitTime = 102;
        _pingCommand_GCMDJsonTest = "Node#AI-1.V";
        _pingCommand_BaTest = "Connection_List_1";
        _host = config.GetHost();
        ConnectionRouter router = new ConnectionRouter();
        router.Connect(config);
        Session = router.ReadPoint(this._pingCommand_GCMDJsonTest);
        this.Prefix = router.GetAddress();
        // With prefix "A/" the ping commands become "A/Node#AI-1.V" and "A/Connection_List_1"; the
        // session itself was opened before this prefixing.
        if (!string.IsNullOrEmpty(this.Prefix))
        {
            this._pingCommand_GCMDJsonTest = this.Prefix + this._pingCommand_GCMDJsonTest;
            this._pingCommand_BaTest = this.Prefix + this._pingCommand_BaTest;
        }

        Client_GCMD = new GlobalCommandsServiceClientThrift(Session.GetProtocol());
        BaService = new BaClient(Session.GetProtocol());
    }

    /// <summary>
    /// Disposes and nulls both clients without setting _disposed. Afterwards every call takes its
    /// no-client branch and returns null, false or the method's fallback number.
    /// </summary>
    public virtual void DisposeClients()
    {
        if (Client_GCMD != null)
        {
            Client_GCMD.Dispose();
        }

        Client_GCMD = null;
        if (BaService != null)
        {
            BaService.Dispose();
        }

        BaService = null;
    }

    /// <summary>
    /// Disconnects this client's host through the second service locator; the clients themselves
    /// are left as they are.
    /// </summary>
    public virtual void ReleaseClientName()
    {
        ServiceLocator2.GetInstance().Disconnect(_host);
    }

    /// <summary>
    /// Passes false, so finalization only marks the instance disposed and leaves the clients alone.
    /// </summary>
    ~RetryingServiceClient()
    {
        DisposeResources(false);
    }

    /// <summary>
    /// The _disposed flag makes repeated calls do nothing; clients are disposed only when called
    /// with true.
    /// </summary>
    protected virtual void DisposeResources(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                if (BaService != null)
                {
                    BaService.Dispose();
                    BaService = null;
                }

                if (Client_GCMD != null)
                {
                    Client_GCMD.Dispose();
                    Client_GCMD = null;
                }
            }

            _disposed = true;
        }
    }

    /// <summary>
    /// Suppressing finalization after disposal keeps the finalizer from running DisposeResources a
    /// second time.
    /// </summary>
    public void Dispose()
    {
        DisposeResources(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Close()
    {
        DisposeClients();
    }

    protected virtual void OnClosed()
    {
    }

    /// <summary>
    /// Returns null when no BA client exists or when all five attempts fail with BA or application
    /// errors; those failures cost about five seconds of sleeping in total. A transport failure
    /// ends the loop at once with a ConnectionException.
    /// </summary>
    public string ReadString(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType)
    {
        if (BaService == null)
        {
            return null;
        }

        // Sent once per call, before the first attempt, and not repeated between retries.
        Session.NotifyMessage(_pingCommand_BaTest);
        // The counter runs 5, 4, 3, 2, 1, so there are exactly five attempts; a success on any of
        // them returns at once.
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadProperty(objectAddress, objectId, propertyType);
            }
            catch (BaException)
            {
                // BA and application errors are treated as transient: each waits one second and
                // then retries.
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                // Transport errors end all retries; the message combines the member name with the
                // transport error text.
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Relinquishes the object's present value at the priority; false after 5 failed attempts.
    /// </summary>
    public bool SetOutPresentValue(
        string objectAddress,
        Object_Id objectId,
        Write_Priority priority)
    {
        if (BaService == null)
        {
            return false;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReleasePresentValue(objectAddress, objectId, priority);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return false;
    }

    /// <summary>
    /// Reads one element of a string-array property at the given index, with the same five-attempt
    /// retry and the same null fallback as ReadString.
    /// </summary>
    public string ReadStringAt(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        int index)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadPropertyStringArray(objectAddress, objectId, propertyType, index);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Reads a string-list property, retrying like ReadString. Null means no client or five failed
    /// attempts, so callers cannot tell it apart from a missing list.
    /// </summary>
    public List<string> ReadStringList(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadPropertyStringList(objectAddress, objectId, propertyType);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Returns -12345.6789 both when there is no client and after five failed attempts, so callers
    /// can only recognise failure by comparing against that value.
    /// </summary>
    public double ReadDoubleAt(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        int index)
    {
        if (BaService == null)
        {
            return -12345.6789d;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadPropertyRealArray(objectAddress, objectId, propertyType, index);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return -12345.6789d;
    }

    /// <summary>
    /// Returns -123456 both when there is no client and after five failed attempts, using the same
    /// retry loop as the other BA calls.
    /// </summary>
    public int ReadIntAt(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        int index)
    {
        if (BaService == null)
        {
            return -123456;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadPropertyIntArray(objectAddress, objectId, propertyType, index);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return -123456;
    }

    /// <summary>
    /// Reads an object-list property, retrying like ReadString, and returns null on no client or
    /// exhausted attempts.
    /// </summary>
    public List<Object_Id> ReadObjectIds(
        string objAddress,
        Object_Id objId,
        Property_Type prpType)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadObjectList(objAddress, objId, prpType);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    public string ReadStringValue(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        string value)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.WritePropertyString(objectAddress, objectId, propertyType, value);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Writes a string property and returns the BA client's reply, with null meaning no client or
    /// five failed attempts.
    /// </summary>
    public string WriteStringValue(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        string value)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.WriteProperty(objectAddress, objectId, propertyType, value);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the BA client's reply to a real-valued write, or -12345.6789 when there is no client
    /// or all attempts fail.
    /// </summary>
    public double WriteDoubleValue(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        double value)
    {
        if (BaService == null)
        {
            return -12345.6789d;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.WritePropertyReal(objectAddress, objectId, propertyType, value);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return -12345.6789d;
    }

    /// <summary>
    /// Returns the BA client's reply to an integer write, or -123456 when there is no client or all
    /// attempts fail.
    /// </summary>
    public int WriteIntValue(
        string objectAddress,
        Object_Id objectId,
        Property_Type propertyType,
        int value)
    {
        if (BaService == null)
        {
            return -123456;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.WritePropertyInt(objectAddress, objectId, propertyType, value);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return -123456;
    }

    /// <summary>
    /// Reads a string-typed property through ReadPropertyString, retrying like ReadString.
    /// </summary>
    public string ReadStringProperty(string objectAddress, Object_Id objectId, Property_Type propertyType)
    {
        if (BaService == null)
        {
            return null;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReadPropertyString(objectAddress, objectId, propertyType);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Performs the same BA call as SetOutPresentValue and returns false when there is no client or
    /// all five attempts fail.
    /// </summary>
    public bool ReleasePresentValue(
        string objectAddress,
        Object_Id objectId,
        Write_Priority priority)
    {
        if (BaService == null)
        {
            return false;
        }

        Session.NotifyMessage(_pingCommand_BaTest);
        for (var i = 5; i > 0; i--)
        {
            try
            {
                return BaService.ReleasePresentValue(objectAddress, objectId, priority);
            }
            catch (BaException)
            {
                Thread.Sleep(1000);
            }
            catch (TApplicationException)
            {
                Thread.Sleep(1000);
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return false;
    }

    /// <summary>
    /// Global-commands calls are not retried: any Thrift TException is wrapped in
    /// ConnectionException on the first failure. Null is returned only when the client is absent.
    /// </summary>
    public string ReadSessionToken()
    {
        if (Client_GCMD != null)
        {
            try
            {
                Session.NotifyMessage(_pingCommand_GCMDJsonTest);
                return Client_GCMD.distributedCommissionUUIDGeneration();
            }
            catch (TException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Sends the ping message, then runs distributed commissioning once; a TException becomes
    /// ConnectionException, and null is returned when there is no client.
    /// </summary>
    public DistributeResult Distribute(DistributeData d)
    {
        if (Client_GCMD != null)
        {
            try
            {
                DistributeResult distributeResult;

                Session.NotifyMessage(_pingCommand_GCMDJsonTest);
                distributeResult = Client_GCMD.distributedCommissioning(d);

                return distributeResult;
            }
            catch (TException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }

    /// <summary>
    /// Single attempt like Distribute; returns null only when the global-commands client is absent.
    /// </summary>
    public CollectResult Collect(CollectData d)
    {
        if (Client_GCMD != null)
        {
            try
            {
                CollectResult collectResult;

                Session.NotifyMessage(_pingCommand_GCMDJsonTest);
                collectResult = Client_GCMD.collect_execute(d);

                return collectResult;
            }
            catch (TException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture,
                    CommonResources.API_CallFailedExceptionStringFormat,
                    ErrorMessages.GetMemberName(),
                    ex.Message), ex);
            }
        }

        return null;
    }
}

internal sealed class NullServiceMarker
{
    public NullServiceMarker()
    {
    }
}

/// <summary>
/// Runs exactly one of two callbacks with the stored argument: the response handler when a matching
/// BACnet object arrives, or the timeout handler when the delay ends first. Subscription and
/// timeout run on separate tasks, and a lock with the _done flag lets only the first of them act.
/// </summary>
internal sealed class ResponseWaiter<T0>
{
    private IBacnetClient _client;
    private Action<T0, AddressedObject> _perform;
    private Action<T0> _errorHandler;
    private TimeSpan _delay;
    private readonly T0 _arg1;
    /// <summary>
    /// Volatile for the read outside the lock; once set, every later response or timeout is
    /// ignored.
    /// </summary>
    private volatile bool _done;
    /// <summary>
    /// Only objects whose id equals this value trigger the response handler; the id is also passed
    /// to SetDefaultTimeout when subscribing.
    /// </summary>
    private readonly uint _desiredObjectId;
    /// <summary>
    /// Serializes the response and timeout paths so they cannot both run their handlers.
    /// </summary>
    private readonly object _locker = new object();

    private ResponseWaiter(
      IBacnetClient client,
      T0 arg1,
      uint desiredObjectId)
    {
        this._desiredObjectId = desiredObjectId;
        this._arg1 = arg1;
        this._client = client;
    }

    /// <summary>
    /// Configure with the With methods before Start, since Start reads the handlers and delay at
    /// that point.
    /// </summary>
    public static ResponseWaiter<T0> Create(
      IBacnetClient client,
      T0 arg1,
      uint desiredObjectId)
    {
        return new ResponseWaiter<T0>(client, arg1, desiredObjectId);
    }

    public ResponseWaiter<T0> WithResponseHandler(Action<T0, AddressedObject> success)
    {
        this._perform = success;
        return this;
    }

    /// <summary>
    /// If never set, the delay stays TimeSpan.Zero and the timeout path becomes due immediately
    /// after Start.
    /// </summary>
    public ResponseWaiter<T0> WithTimeout(TimeSpan delay)
    {
        this._delay = delay;
        return this;
    }

    public ResponseWaiter<T0> WithTimeoutHandler(Action<T0> error)
    {
        this._errorHandler = error;
        return this;
    }

    /// <summary>
    /// Returns without waiting: subscription runs on a thread-pool task, and the timeout runs as a
    /// continuation once the delay has elapsed.
    /// </summary>
    public void Start()
    {
        Task.Factory.StartNew(new Action(this.SubscribeForResponse));
        Task.Delay(this._delay).ContinueWith(new Action<Task>(this.OnTimeout));
    }

    /// <summary>
    /// The first caller unsubscribes from alarms, drops the client reference and runs its action;
    /// later callers return without doing anything.
    /// </summary>
    private void PerformIfNotAlreadyDone(Action perform)
    {
        lock (this._locker)
        {
            if (this._done)
                return;
            try
            {
                if (this._client != null)
                {
                    // Unsubscribing before the action runs stops further matching objects from
                    // queuing more calls.
                    this._client.UnsubscribeAlarms(new EventHandler<AddressedObject>(this.OnObjectReceived));
                    this._client = null;
                }

                perform();
            }
            finally
            {
                // Set in finally, so a handler that throws still counts as done and the other path
                // will not run.
                this._done = true;
            }
        }
    }

    private void OnObjectReceived(
      object sender,
      AddressedObject response)
    {
        // Objects with other ids are ignored, and the subscription stays active for the timeout
        // path.
        if (response.GetObjectId() == this._desiredObjectId)
            this.PerformIfNotAlreadyDone(() => this._perform?.Invoke(this._arg1, response));
    }

    /// <summary>
    /// Subscribes for alarms first, then passes the desired object id to SetDefaultTimeout.
    /// </summary>
    private void SubscribeForResponse()
    {
        this._client.SubscribeAlarms(new EventHandler<AddressedObject>(this.OnObjectReceived));
        this._client.SetDefaultTimeout(new uint?(this._desiredObjectId));
    }

    /// <summary>
    /// Runs the timeout handler without a null check, so WithTimeoutHandler must be called before
    /// Start.
    /// </summary>
    private void OnTimeout(Task t)
    {
        this.PerformIfNotAlreadyDone(() => this._errorHandler(this._arg1));
    }
}
