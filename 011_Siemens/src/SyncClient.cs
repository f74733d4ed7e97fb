/*
 * Declares contracts without implementations for reaching devices: logging, byte streams,
 * authentication and authorization, device data and operations, connection and session handling, a
 * BACnet client, DICP discovery and configuration, GCMD parameter distribution, and firmware file
 * transfer. The types meet only through signatures. The DICP factory builds an event subscriber
 * from an IBacnetClient, and because that subscriber extends IIdentificationService it fits
 * CreateService. BuildConfiguration yields the ConfigureServiceData that ApplyConfiguration and
 * CreateDeviceEvent accept. Results come back as plain int codes, as OpResult wrappers, or as Try
 * methods with out values, and each must be checked the way its signature allows.
 */
using Siemens.SelvoLor.Basics.BAMsg;
using Siemens.SelvoLor.Basics.Common;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using TransportType = Siemens.SelvoLor.Services.DeviceAccessServices.TransportType;

/// <summary>
/// Of the three entry points, only LogExceptionWithContext carries an ErrorContext, so a caller
/// that wants context attached must use it.
/// </summary>
internal interface IErrorLogger
{
    void LogException(Exception exception);
    void LogMessage(string message);
    void LogExceptionWithContext(Exception exception, ErrorContext context);
}

/// <summary>
/// Incoming bytes arrive as byte[] payloads through subscribed handlers rather than through a read
/// method. Outgoing bytes go through WriteBytes, which takes an explicit length next to the array
/// instead of relying on data.Length. UnsubscribeDataReceived is the only way declared here to
/// detach a handler.
/// </summary>
internal interface IByteStream : IDisposable
{
    void SubscribeDataReceived(EventHandler<byte[]> handler);
    void UnsubscribeDataReceived(EventHandler<byte[]> handler);
    void Flush();
    void WriteBytes(byte[] data, int length);
}

/// <summary>
/// Session setup calls return int codes, while the credential calls return an AuthenticationResult
/// from the namespace that also holds PasswordPolicy. Authenticate and ResetPassword take the user
/// name as a plain string, whereas AuthenticateSecure and ChangePassword use SecureString values.
/// </summary>
internal interface IAuthenticationService : IDisposable
{
    int CreateSession(string deviceName, string address, string userName, bool secure);
    int OpenConnection(ConnectionType connectionType, string deviceName, Uri uri, int port, bool secure);
    int RegisterDevice(string deviceName, int instance, int timeout, bool secure);
    Siemens.BT.authentication.AuthenticationResult Authenticate(string userName, LogCallback log);
    Siemens.BT.authentication.AuthenticationResult AuthenticateSecure(SecureString userName, SecureString password, LogCallback log);
    Siemens.BT.authentication.AuthenticationResult ChangePassword(SecureString oldPassword, SecureString newPassword, LogCallback log);
    Siemens.BT.authentication.AuthenticationResult ResetPassword(string userName, LogCallback log);
    /// <summary>
    /// Returns nothing, so a caller learns of a failed change only through an exception or what
    /// reaches the log callback.
    /// </summary>
    void ChangeSecret(string userName, SecureString oldSecret, SecureString newSecret, LogCallback log);
}

internal interface IAuthorizationService : IDisposable
{
    string GetSessionToken();
    /// <summary>
    /// Login takes nine positional arguments of mixed types: two SecureString values and the plain
    /// strings deviceName, address and clientId. Argument order therefore needs checking at every
    /// call, and the outcome is only a bool.
    /// </summary>
    bool Login(LogCallback log, string deviceName, bool secure, SecureString userName, SecureString password, ConnectionType connectionType, int port, string address, string clientId);
    Siemens.BT.authorization.AuthorizationResult Authorize(Siemens.BT.authorization.AuthorizationData data);
}

internal interface IDeviceDataService : IDisposable
{
    void Reset();
    byte[] ReadBytes(int instance, List<int> indices);
    BundleItem ReadLimitEnable(int instance, int limitEnable);
    /// <summary>
    /// A whole batch of property writes is answered by one bool, which does not say which argument
    /// failed.
    /// </summary>
    bool WriteProperties(int instance, IList<PropertyWriteArguments> arguments);
    bool Acknowledge(int objectType, int instance, int eventState, DateTime timeStamp, string source);
}

internal interface IConnectionManager : IDisposable
{
    /// <summary>
    /// Every member is keyed by a sessionId string. The Try methods return bool, and C# requires
    /// their out values to be assigned on every normal return, so the bool, not a null check on the
    /// outs, is what tells success apart.
    /// </summary>
    bool CheckAccess(string sessionId, string userName, string permission);
    bool CheckAccessForInstance(string sessionId, int instance, string permission);
    bool CheckLogin(string sessionId, string userName);
    bool TryGetAddress(string sessionId, out IRequestProcessor processor, out string address);
    void Disconnect(string sessionId);
    bool TryGetTransport(string sessionId, out Thrift.Transport.TTransport transport);
}

internal interface ConfigurationBase
{
    string DeviceName { get; set; }
    int DeviceInstance { get; set; }
    int Port { get; set; }
    bool DHCP { get; set; }
    string IpAddress { get; set; }
    string SubnetMask { get; set; }
    string Gateway { get; set; }
    string DNS1 { get; set; }
    string DNS2 { get; set; }
}

internal interface IDeviceOperations : IDisposable
{
    /// <summary>
    /// attempts is passed by ref, so any change the callee makes to it is visible in the caller's
    /// own variable after the call. timeout is nullable, and condition is handed over as a
    /// delegate.
    /// </summary>
    OpResult<TransferStatus> ExecuteGuarded(int? timeout, bool retry, ref int attempts, Func<bool> condition);
    OpResult<TransferStatus> ExecuteOperation(string deviceName, string operation, int timeout, Func<bool> condition);
    OpResult<TransferStatus> ExecuteWithCallback(string deviceName, string operation, Func<bool> condition, int timeout, OperationStatus status);
    OpResult<TransferStatus> ExecuteSimple(string deviceName, string operation, int timeout, OperationStatus status);
    OpResult<int> GetCount();
    OpResult<int> GetStatus(int index);
    OpResult<int> GetValue(int index);
    OpResult<int> GetState(int index);
    OpResult<int> SetOption(string name, int? value, bool? enabled);
    OpResult<int> CloseLoadContext(int loadId);
}

/// <summary>
/// Each remote call takes its own data object and returns an OpResult wrapping the matching result
/// type. Execute instead runs a caller-supplied delegate that returns OpResult&lt;bool&gt;, and
/// SetEnabled is the only member declared here that returns nothing.
/// </summary>
internal interface ICssmClient : IDisposable
{
    void SetEnabled(bool enabled);
    OpResult<bool> Connect(LogCallback log, ConnectionConfig config, SecureString userName, SecureString password);
    OpResult<bool> Execute(Func<OpResult<bool>> action);
    OpResult<Siemens.BT.CSSM.GetDirectoryInfoResult> GetDirectoryInfo(Siemens.BT.CSSM.GetDirectoryInfoData data);
    OpResult<Siemens.BT.CSSM.GetDeviceStatusResult> GetDeviceStatus(Siemens.BT.CSSM.GetDeviceStatusData data);
    OpResult<Siemens.BT.CSSM.LockDeviceResult> LockDevice(Siemens.BT.CSSM.LockDeviceData data);
    OpResult<Siemens.BT.CSSM.UnlockDeviceResult> UnlockDevice(Siemens.BT.CSSM.UnlockDeviceData data);
    OpResult<Siemens.BT.CSSM.RestartDeviceResult> RestartDevice(Siemens.BT.CSSM.RestartDeviceData data);
    OpResult<Siemens.BT.CSSM.ClearAppResult> ClearApp(Siemens.BT.CSSM.ClearAppData data);
    OpResult<Siemens.BT.CSSM.EventResult> SendEvent(Siemens.BT.CSSM.EventData data);
    OpResult<Siemens.BT.CSSM.PollDeviceStateResult> PollDeviceState(Siemens.BT.CSSM.PollDeviceStateData data);
    OpResult<Siemens.BT.CSSM.UpdateLastActionResult> UpdateLastAction(Siemens.BT.CSSM.UpdateLastActionData data);
    OpResult<Siemens.BT.CSSM.GetDeviceInfoResult> GetDeviceInfo(Siemens.BT.CSSM.GetDeviceInfoData data);
    OpResult<bool> Login(ConnectionCredentials3 credentials, string deviceName);
    OpResult<Siemens.BT.CSSM.ProgramChangeRequestResult> RequestProgramChange(Siemens.BT.CSSM.ProgramChangeRequestData data);
    OpResult<Siemens.BT.CSSM.SetEvNotifInhibitResult> SetEventNotificationInhibit(Siemens.BT.CSSM.SetEvNotifInhibitData data);
}

/// <summary>
/// A mutable struct. Copying an entry copies Kind, Name, Index and Count, but Values is an array
/// reference, so the copy and the original share one array and an element changed through either
/// shows in both. A default entry has Name and Values null.
/// </summary>
internal struct DeviceObjectEntry
{
    public ConnectionString Kind;
    public string Name;
    public int Index;
    public int Count;
    public int[] Values;
}

/// <summary>
/// The callback type that IDataSubscription.StartDataTransfer takes, carrying a single bool.
/// </summary>
internal delegate void ToggleHandler(bool enabled);

internal delegate void TagValuesHandler(string deviceName, int instance, IList<SemanticTagValue> values);

/// <summary>
/// Most calls return an OpResult whose second type argument is TransferStatus, pairing the outcome
/// with a transfer status. Devices are addressed by a string address, and objects by uint type,
/// instance and property IDs, with a nullable arrayIndex that can be left out. The two alarm
/// subscription pairs differ only in handler type, so the handler's type alone decides which
/// overload a call binds to.
/// </summary>
internal interface IBacnetClient
{
    void SubscribeAlarms(EventHandler<DataReceivedEventArgs> handler);
    void UnsubscribeAlarms(EventHandler<DataReceivedEventArgs> handler);
    void SubscribeAlarms(EventHandler<AddressedObject> handler);
    void UnsubscribeAlarms(EventHandler<AddressedObject> handler);
    OpResult<bool, TransferStatus> Initialize();
    bool BindNetwork(Siemens.SelvoLor.Basics.Basics.Net.NetworkInformation networkInformation);
    IEnumerable<BACnetDataModel.ObjectASN1> EncodeObject(BACnetDataModel.IDataTypeObject dataObject);
    OpResult<BACnetAPIs.ReadPropertyResult, TransferStatus> ReadProperty(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex);
    OpResult<BACnetAPIs.ReadPropertyMultipleResult, TransferStatus> ReadPropertyMultiple(string deviceAddress, List<BACnetAPIs.ObjectList> objects, bool segmented);
    OpResult<BACnetAPIs.WritePropertyMultipleResult, TransferStatus> WritePropertyMultiple(string deviceAddress, List<BACnetAPIs.ObjectList> objects);
    OpResult<BACnetAPIs.ReinitializeDeviceResult, TransferStatus> ReinitializeDevice(string deviceAddress, SecureString password);
    /// <summary>
    /// The constraint to struct and IConvertible admits enums but also numeric types. The
    /// non-generic ReadEnumProperty overload returns the raw ReadPropertyResult instead.
    /// </summary>
    OpResult<TEnum, TransferStatus> ReadEnumProperty<TEnum>(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex) where TEnum : struct, IConvertible;
    OpResult<TValue, TransferStatus> ReadProperty<TValue>(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex);
    OpResult<IEnumerable<TValue>, TransferStatus> ReadPropertyList<TValue>(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex);
    /// <summary>
    /// The two write calls differ in value form, an encoded data-type object here and raw bytes in
    /// WriteRawProperty. priority is nullable like arrayIndex.
    /// </summary>
    OpResult<BACnetAPIs.WritePropertyResult, TransferStatus> WriteObjectProperty(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, BACnetDataModel.IDataTypeObject value, uint? arrayIndex, byte? priority);
    OpResult<BACnetAPIs.WritePropertyResult, TransferStatus> WriteRawProperty(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, byte[] value, uint? arrayIndex, byte? priority);
    OpResult<BACnetAPIs.AcknowledgeAlarmResult, TransferStatus> AcknowledgeAlarm(string deviceAddress, string source, uint objectType, uint objectInstance, uint eventState, DateTime timeStamp);
    TransferStatus SetDefaultTimeout(uint? timeout);
    bool ConnectToAddress(string ipAddress);
    bool StartMSTP(string portName);
    /// <summary>
    /// ReinitializeDevice has an overload taking a SecureString password, but Login takes its
    /// password as a plain string.
    /// </summary>
    OpResult<bool, TransferStatus> Login(string deviceAddress, int deviceInstance, string userName, string password);
    OpResult<bool, TransferStatus> RestoreFactoryDefaults(string deviceAddress, int deviceInstance);
    void SendCommandSetTime(string deviceAddress);
    OpResult<BACnetAPIs.ReinitializeDeviceResult, TransferStatus> ReinitializeDevice(string deviceAddress);
    OpResult<BACnetDataModel.BACnet_Any, TransferStatus> ReadPropertyAny(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex);
    OpResult<BACnetAPIs.ReadPropertyResult, TransferStatus> ReadEnumProperty(string deviceAddress, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex);
    OpResult<BACnetAPIs.ConfirmedPrivateTransferResult, TransferStatus> ConfirmedPrivateTransfer(string deviceAddress, ushort serviceNumber, byte[] serviceParameters, bool isUTF8Encoded);
    OpResult<TransferStatus> ConfirmedPrivateTransferWithSegmentation(string deviceAddress, ushort serviceNumber, byte[] serviceParameters, bool isUTF8Encoded);
}

/// <summary>
/// Adds two uint-to-int helpers to the full client contract. Code that needs them must hold this
/// type, because IBacnetClientProvider returns only IBacnetClient.
/// </summary>
internal interface IBacnetExtendedClient : IBacnetClient
{
    int ResolveInstance(uint deviceInstance);
    int GetMaxBlockSize(uint maxApduLength);
}

internal interface IBacnetClientProvider
{
    IBacnetClient GetClient();
}

internal interface IAuthorizationCheck
{
    OpResult<Siemens.BT.authorization.AuthorizationResult> VerifyAccess(SecureString password);
}

/// <summary>
/// Most members return int codes, with GetLastError as a separate int query. BuildConfiguration
/// returns its configuration and reports its error through out int error, so a caller gets both at
/// once and must read the out value to see the error.
/// </summary>
internal interface IDicpServiceBase
{
    int SetWifiAccessPoint(string ssid, string passPhrase);
    int GetParameter(string name);
    int GetLastError();
    int ApplyNetworkSettings(bool dhcp, bool applyDeviceInfo);
    Siemens.BT.DICP.ConfigureServiceData BuildConfiguration(string deviceName, string ipAddress, string subnetMask, string gateway, string dns1, string dns2, int deviceInstance, out int error, bool dhcp);
    int ApplyConfiguration(Siemens.BT.DICP.ConfigureServiceData configData, Siemens.SelvoLor.Basics.SystemVersion version, string deviceName);
    DeviceEvent CreateDeviceEvent(string deviceName, Siemens.BT.DICP.ConfigureServiceData configData);
    int SetDeviceSettings(string deviceName, string address, int port, string password);
    void SubscribeStatus(EventHandler<PayloadEventArgs2> handler);
    void UnsubscribeStatus(EventHandler<PayloadEventArgs2> handler);
    void SetVerbose(bool verbose);
}

internal interface IConnectionService : IDicpServiceBase
{
    ConnectionStatus Connect(ConnectionType connectionType, Siemens.SelvoLor.DeviceAccessTransports.Interfaces.IConnectionSettings settings);
    DeviceSearchResult GetConnection(int index);
    void SetConnected(bool connected);
    int InitializeConnection(string deviceName, int port, string address, string userName, string password);
}

internal interface ISessionHandle : IDisposable
{
    void SetOwner(string owner);
    void SetPriority(int priority);
    void Release();
    void SetRequestTimeout();
    object TransportMessageHandler { get; }
}

/// <summary>
/// Mapping results come back as two-item value tuples, and the signature does not fix the length of
/// the array GetNetworkNumbers returns.
/// </summary>
internal interface IProtocolResultMapper
{
    (ProtocolResultCode, bool) MapProtocolResult(int code, byte subCode, string message);
    (MessageResultCode, bool) MapMessageResult(uint code, int subCode);
    (MessageResultCode, ProtocolResultCode) ValidateBACnetServicesConnection();
    int[] GetNetworkNumbers();
}

/// <summary>
/// Ports are strings in the UDP and discovery methods but int elsewhere, so callers convert per
/// method. NewConnectionManager returns an IProtocolResultMapper, not an IConnectionManager.
/// NewNetworkSession returns an ISessionHandle, which is IDisposable.
/// </summary>
internal interface ITransportFactory
{
    MemoryTransportBase CreateUdpTransport(string address, string portNumber);

    MemoryTransportBase CreateDiscoveryTransport(string portNumber);

    MemoryTransportBase CreatePortTransport(int portNumber);

    MemoryTransportBase CreateTransport(string address, int portNumber, int timeout);

    /// <summary>
    /// TransportType here is the DeviceAccessServices type fixed by the using alias at the top of
    /// the file.
    /// </summary>
    ITransportChannel GetChannel(TransportType transportType, string discoveryAddress);

    MemoryTransportBase CreateSerialTransport(int portNumber, int baudRate);

    Siemens.SelvoLor.DeviceAccessTransports.Interfaces.IConnectionSettings NewSettings();

    IProtocolResultMapper NewConnectionManager();

    ISessionHandle NewNetworkSession(int netNumber, int progID);
}

/// <summary>
/// PingAddress uses the fully qualified System.Net.NetworkInformation.IPStatus, which keeps it
/// apart from the NetworkInformation type other members take. Open returns an OpResult, while the
/// DICP service calls return int codes.
/// </summary>
internal interface IDicpService : IDisposable
{
    OpResult<OperationCode> Open();
    void SetVerbose(bool verbose);
    int Wink(Siemens.BT.DICP.WinkServiceData data);
    int Discover(Siemens.BT.DICP.DiscoverServiceData data);
    int Configure(Siemens.BT.DICP.ConfigureServiceData data);
    int Unconfigure(Siemens.BT.DICP.UnconfigureServiceData data);
    int SetTime(Siemens.BT.DICP.SetTimeServiceData data);
    System.Net.NetworkInformation.IPStatus PingAddress(IPAddress address);
}

internal interface IDicpDeviceService : IDicpServiceBase
{
    int ReadStatus(ConnectionConfig config, LogCallback log);
    int WriteStatus(ConnectionConfig config, LogCallback log);
    int SendCommand(ConnectionConfig config, LogCallback log);
    /// <summary>
    /// Identify returns a TransportErrorCode and delivers the devices through an out list, which,
    /// as an out parameter, is assigned on every normal return whatever the code says.
    /// </summary>
    Siemens.SelvoLor.DeviceAccessTransports.Interfaces.TransportErrorCode Identify(out List<Siemens.BT.DICP.IdentificationServiceData> devices, bool all);
    int ConfigureDevice(Siemens.BT.DICP.ConfigureServiceData configData);
    Siemens.BT.DICP.GetBaudRateErrorsResult GetBaudRateErrors(int deviceInstance, bool reset, SecureString userName, SecureString password);
    Siemens.BT.DICP.GetMaxMasterErrorsResult GetMaxMasterErrors(int deviceInstance, SecureString userName, SecureString password);
    int ReadDeviceBlock(int deviceInstance, out string deviceName, out int value1, out int value2, out int value3, int offset, int length);
    void ResetDevice();
    List<Siemens.BT.DICP.IdentificationServiceData> SearchIdentification(string ssid, string passPhrase, int tcpPort);
}

/// <summary>
/// The discovery and connection calls return OpResult&lt;OperationCode&gt;, while IsReady is a
/// plain bool check for one endpoint.
/// </summary>
internal interface IDicpEventSubscriber : Siemens.BT.DICP.DICPEventService.IIdentificationService
{
    void SubscribeNotifications(EventHandler<DataEventArgs> handler);
    void UnsubscribeNotifications(EventHandler<DataEventArgs> handler);
    void SubscribeEvents(EventHandler<DataEventArgs> handler);
    void UnsubscribeEvents(EventHandler<DataEventArgs> handler);

    OpResult<OperationCode> StartDiscovery(Siemens.SelvoLor.Basics.Basics.Net.NetworkInformation networkInformation);
    OpResult<OperationCode> GetDiscoveredDevices();
    OpResult<OperationCode> ConnectDevice(string deviceName, string address, string password);
    OpResult<OperationCode> ConfigureNetwork(Siemens.BT.DICP.ConfigureServiceData configData);

    bool IsReady(NetworkEndpoint endpoint);
}

internal interface IDataSubscription
{
    void SubscribeProgress(EventHandler<DataChangedEventArgs> handler);
    void UnsubscribeProgress(EventHandler<DataChangedEventArgs> handler);
    /// <summary>
    /// Takes a CancellationToken, so a caller can request cancellation from outside, and a
    /// ToggleHandler for bool notifications alongside the log callback.
    /// </summary>
    void StartDataTransfer(DeviceDescriptor device, Siemens.SelvoLor.Basics.Basics.Common.DataOptions options, System.Threading.CancellationToken cancellationToken, ToggleHandler toggleHandler, LogCallback log, ConnectionType connectionType);
}

internal interface IDicpServiceFactory
{
    IDicpService CreateService(Siemens.SelvoLor.Basics.Basics.Net.NetworkInformation networkInformation, Siemens.BT.DICP.DICPEventService.IIdentificationService identificationService);
    IDicpEventSubscriber CreateEventSubscriber(IBacnetClient client);
}

/// <summary>
/// The parameter calls take SecureString credentials and return int codes. DistributeText is the
/// only Distribute call without a deviceName. Every read call except ReadText takes a defaultValue
/// argument, and WritePriorityFlag reports only a bool.
/// </summary>
internal interface IGcmdService : IDisposable
{
    int ApplyParameters(ConnectionConfig config, SecureString userName, SecureString password, LogCallback log);
    int LoadParameters(ConnectionConfig config, SecureString userName, SecureString password, LogCallback log);
    int StoreParameters(ConnectionConfig config, SecureString userName, SecureString password, LogCallback log);
    string GetName(LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeText(string value, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeInt(int value, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeFloat(float value, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeBool(bool value, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeTextPair(string value, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeEnum(int value, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeDoubles(int count, double minimum, double maximum, int step, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeScaled(int count, double minimum, double maximum, int step, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeDoubleValue(double value, double offset, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeMixed(int count, double minimum, double maximum, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeObjects(int count, double minimum, double maximum, object first, object second, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.DistributeResult DistributeFlags(List<bool> values, string deviceName, int objectType, int objectInstance, int propertyId, LogCallback log);
    Siemens.BT.GCMD.CollectResult CollectValues(Siemens.BT.GCMD.CollectData data, LogCallback log);
    string ReadText(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Property_Type propertyType, LogCallback log);
    string WriteText(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Property_Type propertyType, string value, LogCallback log);
    string ReadTextOrDefault(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Property_Type propertyType, string defaultValue, LogCallback log);
    double ReadDouble(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Property_Type propertyType, double defaultValue, LogCallback log);
    int ReadInt(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Property_Type propertyType, int defaultValue, LogCallback log);
    bool WritePriorityFlag(string deviceName, int deviceInstance, Siemens.BT.Type.Object_Type objectType, int objectInstance, Siemens.BT.Type.Write_Priority priority, LogCallback log);
}

/// <summary>
/// The app and firmware calls exchange data and result objects from the H1CF namespace, and the
/// file calls use BLFS ones. VerifyFile and GetVersion are the only members with plain types.
/// </summary>
internal interface IFirmwareUpdateService : IDisposable
{
    Siemens.BT.H1CF.ActivateAppResult ActivateApp(Siemens.BT.H1CF.ActivateAppData data);
    Siemens.BT.H1CF.ConfigureAppResult ConfigureApp(Siemens.BT.H1CF.ConfigureAppData data);
    Siemens.BT.H1CF.ProcessFWAndRestartResult ProcessFirmwareAndRestart(Siemens.BT.H1CF.ProcessFWAndRestartData data);
    Siemens.BT.BLFS.FOpenResult OpenFile(Siemens.BT.BLFS.FOpenData data);
    Siemens.BT.BLFS.FWriteResult WriteFile(Siemens.BT.BLFS.FWriteData data);
    Siemens.BT.BLFS.FCloseResult CloseFile(Siemens.BT.BLFS.FCloseData data);

    bool VerifyFile(string appName);
    string GetVersion();
}
