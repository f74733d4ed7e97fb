/*
 * Connects to a device and forwards load-bundle, backup-preparation, restore and restart calls
 * through a Thrift service client, wrapping transport failures in a ConnectionException. It also
 * writes a local file to the device's file service in retried chunks, reports progress along the
 * way, and returns status objects instead of throwing. Around these sit a parser that turns a
 * semicolon/equals/colon separated controller string into connection fields, a revision key whose
 * minor part can act as a wildcard, and a registry of contexts keyed by protocol id. An operation
 * host answers every query with a fixed empty or negative value. LoadServiceSession.Connect must
 * succeed first; until then every session call returns null or false without reaching the device.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.BLFS;
using static Siemens.BT.BLFS.BLFSService;
using Siemens.BT.H1LS;
using OpenLoadContextData = Siemens.BT.BLLS.OpenLoadContextData;
using OpenLoadContextResult = Siemens.BT.BLLS.OpenLoadContextResult;
using CloseLoadContextData = Siemens.BT.BLLS.CloseLoadContextData;
using CloseLoadContextResult = Siemens.BT.BLLS.CloseLoadContextResult;
using PrepBundleData = Siemens.BT.BLLS.PrepBundleData;
using PrepBundleResult = Siemens.BT.BLLS.PrepBundleResult;
using PrepBundleStateData = Siemens.BT.BLLS.PrepBundleStateData;
using PrepBundleStateResult = Siemens.BT.BLLS.PrepBundleStateResult;
using ProcessBundleData = Siemens.BT.BLLS.ProcessBundleData;
using ProcessBundleResult = Siemens.BT.BLLS.ProcessBundleResult;
using ProcessBundleStateData = Siemens.BT.BLLS.ProcessBundleStateData;
using ProcessBundleStateResult = Siemens.BT.BLLS.ProcessBundleStateResult;
using RestartDeviceData = Siemens.BT.BLLS.RestartDeviceData;
using RestartDeviceResult = Siemens.BT.BLLS.RestartDeviceResult;
using static Siemens.BT.H1LS.H1LoadService;
using Thrift;

internal sealed partial class OperationHost : IBundleProcessor, ILifecycle
{
    /// <summary>
    /// Multicast delegate for result notifications; it is changed only through the compare-and-swap
    /// loops below, never by plain assignment.
    /// </summary>
    private EventHandler<OperationEventArgs> resultChanged;
    /// <summary>
    /// Adds a handler without a lock. Each pass combines the delegate it last saw with the new
    /// handler and publishes the result only if the field still holds that delegate. A concurrent
    /// change makes CompareExchange return the newer value, and the loop tries again from it.
    /// </summary>
    public void AddResultHandler(EventHandler<OperationEventArgs> e)
    {
        EventHandler<OperationEventArgs> eventHandler = this.resultChanged;
        while (true)
        {
            EventHandler<OperationEventArgs> eventHandler2 = eventHandler;
            EventHandler<OperationEventArgs> value = (EventHandler<OperationEventArgs>)Delegate.Combine(eventHandler2, e);
            eventHandler = Interlocked.CompareExchange<EventHandler<OperationEventArgs>>(ref this.resultChanged, value, eventHandler2);
            if ((object)eventHandler == (object)eventHandler2)
            {
                break;
            }
        }
    }
    /// <summary>
    /// Same lock-free retry as AddResultHandler, using Delegate.Remove. Removing a handler that is
    /// not present leaves the delegate unchanged, and the first swap succeeds.
    /// </summary>
    public void RemoveResultHandler(EventHandler<OperationEventArgs> e)
    {
        EventHandler<OperationEventArgs> eventHandler = this.resultChanged;
        while (true)
        {
            EventHandler<OperationEventArgs> eventHandler2 = eventHandler;
            EventHandler<OperationEventArgs> value = (EventHandler<OperationEventArgs>)Delegate.Remove(eventHandler2, e);
            eventHandler = Interlocked.CompareExchange<EventHandler<OperationEventArgs>>(ref this.resultChanged, value, eventHandler2);
            if ((object)eventHandler == (object)eventHandler2)
            {
                break;
            }
        }
    }
    /// <summary>
    /// The status queries here return fixed answers, so IsConnected is false as well.
    /// </summary>
    public bool IsMtp()
    {
        return false;
    }
    public bool IsRunning()
    {
        return false;
    }
    /// <summary>
    /// Returns a cold task that has not been started. A caller that awaits it without calling Start
    /// waits forever; ProcessAsync does the starting.
    /// </summary>
    public Task<OpResult<IByteStream, ErrorInfo>> GetPassword(NameValue e)
    {
        return new Task<OpResult<IByteStream, ErrorInfo>>(CreatePasswordResult);
    }
    public RevisionKey GetCurrentOperatingMode()
    {
        return default(RevisionKey);
    }
    public IEnumerable<NameValue> GetAssignedDevices()
    {
        return Enumerable.Empty<NameValue>();
    }
    public void Start()
    {
    }
    public void Stop()
    {
    }
    /// <summary>
    /// Creates the password task and starts it on the default scheduler. Whatever the request, the
    /// result is the failure built by CreatePasswordResult.
    /// </summary>
    public Task<OpResult<IByteStream, ErrorInfo>> ProcessAsync(NameValue request)
    {
        Task<OpResult<IByteStream, ErrorInfo>> task = GetPassword(request);
        task.Start();
        return task;
    }
    public bool IsConnected()
    {
        return IsRunning();
    }
    /// <summary>
    /// Passes on default(RevisionKey), which is major 0 with no minor, so it compares equal to
    /// every key whose major is 0.
    /// </summary>
    public RevisionKey GetSystemProperties()
    {
        return GetCurrentOperatingMode();
    }
    public IEnumerable<NameValue> GetSystemOfflineTargets()
    {
        return GetAssignedDevices();
    }
    /// <summary>
    /// This host holds no password, so the result is a failure without a stream.
    /// </summary>
    private OpResult<IByteStream, ErrorInfo> CreatePasswordResult()
    {
        return OpResult.GetFailed<IByteStream, ErrorInfo>(null, new ErrorInfo(0, 0, "No password available."));
    }
}

/// <summary>
/// Connection settings held as mutable public fields. They can be filled directly or parsed from a
/// controller path string.
/// </summary>
internal struct ConnectionString
{
    public string Protocol;
    public string Endpoint;
    public string UserName;
    public string Password;
    public string TransportType;
    public bool Enabled;
    public string Suffix;
    /// <summary>
    /// Suffix defaults to an empty string, not null, when it is left out.
    /// </summary>
    public ConnectionString(string protocol, string endpoint, string userName, string password, string transportType, bool enabled, string suffix = "")
    {
        this.Protocol = protocol;
        this.Endpoint = endpoint;
        this.UserName = userName;
        this.Password = password;
        this.TransportType = transportType;
        this.Enabled = enabled;
        this.Suffix = suffix;
    }
    /// <summary>
    /// Parser for a delimited path. Every field starts empty, so missing keys leave blanks rather
    /// than nulls, and an empty or null path produces an unusable value for which IsValid is false.
    /// </summary>
    public ConnectionString(string controllerPath)
    {
        this.Protocol = string.Empty;
        this.Endpoint = string.Empty;
        this.UserName = string.Empty;
        this.Password = string.Empty;
        this.TransportType = string.Empty;
        this.Enabled = false;
        this.Suffix = string.Empty;
        try
        {
            if (!string.IsNullOrEmpty(controllerPath))
            {
                // Splitting on all three separators flattens the string into alternating key and
                // value tokens. For example "a=b;c=d" becomes [a, b, c, d]. A value that itself
                // contains ':', ';' or '=' is cut into several tokens.
                string[] array = controllerPath.Split(new char[]
                {
                    ':',
                    ';',
                    '='
                });
                for (int i = 0; i < array.Length; i++)
                {
                    // The value after this key is split on dots: the first part is the protocol,
                    // the second the endpoint, and an optional third part is appended to the
                    // endpoint behind a fixed separator.
                    if (array[i] == StringTable.GetString(1032897405))
                    {
                        // Reading i + 1 on the last token throws IndexOutOfRangeException, which
                        // the catch below turns into a ConnectionException that names the whole
                        // path.
                        string[] array2 = array[i + 1].Split(new char[]
                        {
                            '.'
                        });
                        this.Protocol = this.GetValue(array2, 0);
                        this.Endpoint = this.GetValue(array2, 1);
                        string value = this.GetValue(array2, 2);
                        if (!string.IsNullOrEmpty(value))
                        {
                            this.Endpoint = this.Endpoint + StringTable.GetString(1032909663) + value;
                        }
                    }
                    if (array[i] == StringTable.GetString(1032897382))
                    {
                        this.UserName = array[i + 1];
                    }
                    if (array[i] == StringTable.GetString(1032897296))
                    {
                        this.Password = array[i + 1];
                    }
                    // Only this flag check and the two keys after it form an if/else chain. The
                    // protocol, user and password checks above run independently for every token.
                    if (array[i] == StringTable.GetString(1032897307))
                    {
                        this.Enabled = true;
                    }
                    else
                    {
                        if (array[i] == StringTable.GetString(1032897285))
                        {
                            this.TransportType = array[i + 1];
                        }
                        else
                        {
                            // The suffix is the text after the last '-'. With no dash, LastIndexOf
                            // gives -1 and Substring(0) keeps the whole token; for example "x-y-z"
                            // yields "z".
                            if (array[i].Contains(StringTable.GetString(1032897294)))
                            {
                                int num = array[i].LastIndexOf('-');
                                this.Suffix = array[i].Substring(num + 1);
                            }
                        }
                    }
                }
            }
        }
        catch (IndexOutOfRangeException)
        {
            throw new ConnectionException(StringTable.GetString(1032897337) + controllerPath);
        }
    }
    /// <summary>
    /// Safe indexer: it returns an empty string when the array has too few parts, so "tcp" alone
    /// gives a protocol and an empty endpoint.
    /// </summary>
    private string GetValue(string[] values, int index)
    {
        if (values.Length < index + 1)
        {
            return string.Empty;
        }
        return values[index];
    }
    /// <summary>
    /// Usable when the enabled flag was found, or when both a user name and a password are present.
    /// A name without a password is not enough.
    /// </summary>
    public bool IsValid()
    {
        return this.Enabled || (!string.IsNullOrEmpty(this.UserName) && !string.IsNullOrEmpty(this.Password));
    }
}

internal sealed class NativeStubs
{
    /// <summary>
    /// Stand-in for the native decryption routine, which is not part of this library: nothing is
    /// decrypted and false is returned.
    /// </summary>
    public static bool TryResolveCode(string data, out string result)
    {
        result = null;
        return false;
    }

    /// <summary>
    /// The text as a UTF-8 stream.
    /// </summary>
    public static Stream OpenStream(string value)
    {
        return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty));
    }
}

/// <summary>
/// Version-like key. A missing minor acts as a wildcard when two keys are compared.
/// </summary>
internal struct RevisionKey : IEquatable<RevisionKey>
{
    private readonly int iMajor;
    private readonly int? iMinor;
    public RevisionKey(int major, int? minor)
    {
        this.iMajor = major;
        this.iMinor = minor;
    }
    /// <summary>
    /// Equal when the majors match and the minors do not conflict. For example (3, null) equals (3,
    /// 5), but (3, 5) does not equal (3, 6).
    /// </summary>
    public bool Equals(RevisionKey other)
    {
        return this.iMajor == other.iMajor && this.MinorEquals(other);
    }
    private bool MinorEquals(RevisionKey other)
    {
        bool result = true;
        if (this.iMinor.HasValue && other.iMinor.HasValue)
        {
            result = this.iMinor == other.iMinor;
        }
        return result;
    }
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (obj is RevisionKey)
        {
            return this.Equals((RevisionKey)obj);
        }
        return false;
    }
    /// <summary>
    /// Hashing only the major keeps equal keys in the same bucket even when one minor is null.
    /// </summary>
    public override int GetHashCode()
    {
        return this.iMajor;
    }
}

internal sealed class ServiceBundle
{
    private string iName;
    private string iTitle;
    private List<BundleItem> iItems = new List<BundleItem>();
    public ServiceBundle()
    {
    }
    /// <summary>
    /// Returns the live list, so items a caller adds or removes change this bundle directly.
    /// </summary>
    public IList<BundleItem> GetItems()
    {
        return this.iItems;
    }
    public string GetName()
    {
        return this.iName;
    }
    public void SetName(string e)
    {
        this.iName = e;
    }
    public string GetTitle()
    {
        return this.iTitle;
    }
    public void SetTitle(string e)
    {
        this.iTitle = e;
    }
}

/// <summary>
/// One connection to the load service. Connect creates the client; every operation first sends
/// NotifyMessage with the channel id and then makes the matching client call.
/// </summary>
internal sealed class LoadServiceSession : IDisposable
{
    private INotifier iVirtualDevice;
    private Siemens.BT.H1LS.H1LoadService.ServiceClient iH1Client;
    private bool iIsDisposed;
    /// <summary>
    /// Channel name. Connect may prefix it with the gateway address, and every later NotifyMessage
    /// uses the prefixed form.
    /// </summary>
    private string iH1TPTChannelId = "H1LoadChannel";
    /// <summary>
    /// Returns null when Connect has not created a client. Thrift TExceptions are rethrown as
    /// ConnectionException with the selected IP address and the inner exception kept; other
    /// exceptions pass through unchanged.
    /// </summary>
    public OpenLoadContextResult OpenLoadContext(OpenLoadContextData openLoadContextData)
    {
        OpenLoadContextResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.OpenLoadContext(openLoadContextData);
            }
        }
        catch (TException ex)
        {
            // The message uses the current culture and reads the address from ErrorMessages, not
            // from this session.
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public CloseLoadContextResult CloseLoadContext(CloseLoadContextData closeLoadContextData)
    {
        CloseLoadContextResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.CloseLoadContext(closeLoadContextData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public ProcessBundleStateResult ProcessBundleState(ProcessBundleStateData processBundleStateData)
    {
        ProcessBundleStateResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.ProcessLoadBundleState(processBundleStateData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public ProcessBundleResult ProcessBundle(ProcessBundleData processBundleData)
    {
        ProcessBundleResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.ProcessLoadBundle(processBundleData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public PrepBundleStateResult PrepBundleState(PrepBundleStateData prepBundleStateData)
    {
        PrepBundleStateResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.PrepBackupBundleState(prepBundleStateData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public PrepBundleResult PrepBundle(PrepBundleData prepBundleData)
    {
        PrepBundleResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.PrepBackupBundle(prepBundleData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public RestartDeviceResult RestartDevice(RestartDeviceData restartDeviceData)
    {
        RestartDeviceResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.RestartDevice(restartDeviceData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    /// <summary>
    /// Returns false only when a ConnectionException is raised during setup; any other exception
    /// propagates. On failure the fields set before the throw keep their values.
    /// </summary>
    public bool Connect(string controllerAddress, bool isVirtualController, ConnectionType connectionType, int instanceNumber, string keyCode, string selectedIpAddress, string controllerInstanceId)
    {
        bool result = true;
        try
        {
            ConnectionRouter router = new ConnectionRouter();
            ConnectionConfig config = new ConnectionConfig(controllerAddress, connectionType, instanceNumber, keyCode, controllerInstanceId, true);
            config.SetUseSecure(isVirtualController);
            router.Connect(config);
            // The read point is fetched under the unprefixed channel name, before the gateway
            // prefix is added below.
            this.iVirtualDevice = router.ReadPoint(this.iH1TPTChannelId);
            string gatewayMtpAddress = router.GetAddress();
            if (!string.IsNullOrEmpty(gatewayMtpAddress))
            {
                // For example, gateway "gw1" turns the channel into "gw1_H1LoadChannel". Calling
                // Connect again on the same session adds another prefix to the already prefixed
                // name.
                this.iH1TPTChannelId = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", gatewayMtpAddress, this.iH1TPTChannelId);
            }
            // The service client is built on the protocol of the read point, so both talk over the
            // same channel.
            this.iH1Client = new Siemens.BT.H1LS.H1LoadService.ServiceClient(this.iVirtualDevice.GetProtocol());
            this.iVirtualDevice.NotifyError(selectedIpAddress);
        }
        catch (ConnectionException)
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Returns the interface version, or null when the session is not connected or the call raises
    /// a TException. Unlike the other operations, it swallows the transport error.
    /// </summary>
    public string ReadStatus()
    {
        if (this.iH1Client != null)
        {
            try
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                return this.iH1Client.GetInterfaceVersion();
            }
            catch (TException)
            {
            }
        }
        return null;
    }
    public RestorePrevStepResult RestorePrevStep(RestorePrevStepData restorePrevStepData)
    {
        RestorePrevStepResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.RestorePrevStep(restorePrevStepData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    public RestorePrevStepStateResult RestorePrevStepState(RestorePrevStepStateData restorePrevStepStateData)
    {
        RestorePrevStepStateResult result = null;
        try
        {
            if (this.iH1Client != null)
            {
                this.iVirtualDevice.NotifyMessage(this.iH1TPTChannelId);
                result = this.iH1Client.RestorePrevStepState(restorePrevStepStateData);
            }
        }
        catch (TException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, "Device for IP-Address {0} throws an exception: {1}", ErrorMessages.GetSelectedIpAddress(), ex.Message), ex);
        }
        return result;
    }
    /// <summary>
    /// Sends NotifyError with an empty string, mirroring the address sent during Connect, then
    /// disposes the client. Runs once: later calls do nothing.
    /// </summary>
    public void Release(bool disposing)
    {
        if (!this.iIsDisposed)
        {
            if (disposing)
            {
                if (this.iVirtualDevice != null)
                {
                    this.iVirtualDevice.NotifyError(string.Empty);
                }
                this.iVirtualDevice = null;
                if (this.iH1Client != null)
                {
                    this.iH1Client.Dispose();
                    this.iH1Client = null;
                }
            }
        }
        // The flag is set even when disposing is false, so a later Release(true) will not free the
        // client.
        this.iIsDisposed = true;
    }
    public void Dispose()
    {
        this.Release(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Maps protocol ids to password contexts, one context per id.
/// </summary>
internal sealed class ObjectRegistry
{
    private Dictionary<int, PasswordContext> iifcAppHostDic;
    public ObjectRegistry()
    {
        this.iifcAppHostDic = new Dictionary<int, PasswordContext>();
    }
    /// <summary>
    /// Registering a second context with the same protocol id replaces the first, so the last
    /// registration wins.
    /// </summary>
    public void Register(PasswordContext ifcApphost)
    {
        if (ifcApphost == null)
        {
            throw new ArgumentNullException("ifcApphost");
        }
        if (this.iifcAppHostDic.ContainsKey(ifcApphost.GetProtocolId()))
        {
            this.iifcAppHostDic[ifcApphost.GetProtocolId()] = ifcApphost;
            return;
        }
        this.iifcAppHostDic.Add(ifcApphost.GetProtocolId(), ifcApphost);
    }
    public bool TryGet(int interfaceId, out PasswordContext ifcApphost)
    {
        return this.iifcAppHostDic.TryGetValue(interfaceId, out ifcApphost);
    }
}

/// <summary>
/// File-service helpers. They return null, false or status objects instead of throwing, and log
/// what went wrong.
/// </summary>
internal static class FileServiceExtensions
{
    /// <summary>
    /// Opens a write context on the file service with a 60-second timeout. Returns null both when
    /// the call throws and when the result is missing or has a non-zero result code, so callers
    /// need only check for null.
    /// </summary>
    public static FOpenResult OpenFile(this IBlfsService client, string fullFileName, string channelId, int interfaceId)
    {
        FOpenResult result = null;
        try
        {
            FOpenData fOpenData = new FOpenData();
            // The file name sent to the service is the channel id, and interfaceId becomes the
            // context handle.
            fOpenData.SetFilename(channelId);
            fOpenData.SetMode(Mode.MODE_WRITE);
            fOpenData.SetTimeout(60);
            fOpenData.SetContextHandle(interfaceId);
            result = client.FOpen(fOpenData);
            if (result == null || result.GetResultCode() != 0)
            {
                ServiceLocator.GetLogWriter().LogMessage("Opening the BLFS context failed.", false, Array.Empty<object>());
                result = null;
            }
            else
            {
                ServiceLocator.GetLogWriter().LogMessage("Opening the BLFS context was successful.", Array.Empty<object>());
            }
        }
        catch (Exception ex)
        {
            ServiceLocator.GetLogWriter().LogMessage(ex.Message, false, Array.Empty<object>());
            result = null;
        }
        return result;
    }
    /// <summary>
    /// Streams the local file to the service in chunks of up to maxChunkSize bytes. Success
    /// requires that the bytes written equal the file length. A failed chunk stops the loop and
    /// leaves the Unknown failure; an IOException gives a failure with status FileWrite.
    /// </summary>
    public static OpResult<TransferStatus> WriteFile(this IBlfsService client, string fullFileName, int interfaceId, int maxChunkSize, OperationStatus longOperation, string path)
    {
        OpResult<TransferStatus> opFailure = OpResult.GetFailed<TransferStatus>(TransferStatus.Unknown, string.Empty);
        try
        {
            FWriteData fWriteData = new FWriteData();
            fWriteData.FileHandle = interfaceId;
            ServiceLocator.GetLogWriter().LogMessage("Write a bundle to the controller's file system.", Array.Empty<object>());
            DateTime now = DateTime.Now;
            FileStream fileStream = File.OpenRead(fullFileName);
            try
            {
                long num = 0L;
                // File length in bytes. It is the denominator for progress percentages and the
                // target for the completion check.
                int num3 = (int)fileStream.Length;
                BinaryReader me = new BinaryReader(fileStream);
                while (true)
                {
                    // ReadBytes returns an empty array at end of file, which ends the loop. With
                    // maxChunkSize 0 it returns empty at once, so any non-empty file ends as a
                    // failure.
                    byte[] array = me.ReadBytes(maxChunkSize);
                    int num2 = array.Length;
                    if (num2 <= 0)
                    {
                        break;
                    }
                    // The same request object is reused; Position is the running byte count, so
                    // every chunk lands right after the previous one.
                    fWriteData.Position = num;
                    fWriteData.Count = num2;
                    fWriteData.Data = array;
                    // Each chunk gets up to three attempts inside WriteChunk. A chunk that still
                    // fails stops the transfer.
                    if (!client.WriteChunk(fWriteData, 3))
                    {
                        break;
                    }
                    num += num2;
                    if (longOperation != null)
                    {
                        // Progress is reported at most once every 10 seconds, so short transfers
                        // may report only the final 100.
                        if ((DateTime.Now - now).TotalSeconds >= 10.0)
                        {
                            now = DateTime.Now;
                            // For example, 3,000 of 12,000 bytes gives 3,000 * 100 / 12,000 = 25.
                            // Values of 100 are held back here, so the 100 report comes only after
                            // the completion check passes.
                            int num4 = (int)(num * 100L / num3);
                            if (num4 < 100)
                            {
                                longOperation.Report3(num4, path, default(ReportKind?));
                            }
                        }
                    }
                }
                if (num == num3)
                {
                    if (longOperation != null)
                    {
                        longOperation.Report3(100, path, default(ReportKind?));
                    }
                    opFailure = new OpResult<TransferStatus>(true, TransferStatus.FileWrite, string.Empty);
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    ((IDisposable)fileStream).Dispose();
                }
            }
        }
        catch (IOException ex)
        {
            // Logged, then reported as a failure carrying FileWrite instead of Unknown, so callers
            // can tell a local I/O error from a rejected chunk.
            ServiceLocator.GetLogWriter().LogMessage(ex.Message, false, Array.Empty<object>());
            opFailure = new OpResult<TransferStatus>(false, TransferStatus.FileWrite, string.Empty);
        }
        return opFailure;
    }
    /// <summary>
    /// Result code 3 is the only one retried, up to the tried count, with a sleep of 60,000 / tried
    /// ms after each such attempt. For example, tried 3 means up to three writes and 20-second
    /// pauses, including one after the last attempt.
    /// </summary>
    public static bool WriteChunk(this IBlfsService client, FWriteData fData, int tried)
    {
        FWriteResult fWriteResult = null;
        bool result = true;
        try
        {
            // With tried 0 the loop never runs, no division happens, and the null result below
            // returns false.
            for (int i = 0; i < tried; i++)
            {
                fWriteResult = client.FWrite(fData);
                if (fWriteResult == null || fWriteResult.ResultCode != 3)
                {
                    break;
                }
                Thread.Sleep(60000 / tried);
            }
            // Code 0 is success, code 3 left after all attempts is logged as a timeout, and any
            // other code is logged as a general write error. All non-zero codes return false.
            if (fWriteResult == null)
            {
                return false;
            }
            if (fWriteResult.ResultCode == 0)
            {
                return true;
            }
            if (fWriteResult.ResultCode == 3)
            {
                ServiceLocator.GetLogWriter().LogMessage("Timeout Error writing.", false, Array.Empty<object>());
                result = false;
            }
            else
            {
                ServiceLocator.GetLogWriter().LogMessage("Error writing.", false, Array.Empty<object>());
                result = false;
            }
        }
        catch (Exception)
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Always returns a result object. A result code of -1 marks a missing client or a TException,
    /// and otherwise the service's own result is returned.
    /// </summary>
    public static FCloseResult CloseFile(this IBlfsService client, int interfaceId)
    {
        // Preset to -1 so the null-client path and the exception path return the same failure code
        // without building another object.
        FCloseResult fCloseResult = new FCloseResult();
        fCloseResult.SetResultCode(-1);
        if (client != null)
        {
            try
            {
                FCloseData fCloseData = new FCloseData();
                fCloseData.SetFileHandle(interfaceId);
                fCloseResult = client.FClose(fCloseData);
            }
            catch (TException ex)
            {
                // The assignment from FClose never ran, so this is still the preset object;
                // setting -1 again keeps the failure code explicit.
                fCloseResult.SetResultCode(-1);
                ServiceLocator.GetLogWriter().LogMessage(ex.Message, false, Array.Empty<object>());
            }
        }
        return fCloseResult;
    }
}
