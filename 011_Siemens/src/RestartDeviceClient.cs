/*
 * Sends a restart-device request over a Thrift client that runs on a BACnet private transport.
 * Connect must run before RestartDevice: it builds the transport, takes a request processor from
 * SessionCache under the key "LOG" plus the device name, and wraps the session's protocol in a
 * LoadService client. Dispose removes that cache entry and disposes the client and the transport.
 */
using System;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.BLLS;
using static Siemens.BT.BLLS.LoadService;
using Thrift.Transport;

internal sealed partial class RestartDeviceClient : IDisposable
{
    Client _client;
    TTransport _transport;
    readonly string _name;
    bool _disposed;

    internal RestartDeviceClient(string name)
    {
        _name = BuildSessionName(name);
    }

    /// <summary>
    /// Failures while registering the filter and the status callback are logged and skipped, so the
    /// session is still created; the method either returns true or throws.
    /// </summary>
    internal bool Connect(IBacnetClient bacnetClient, string port, string key)
    {
        ConnectContext context = new ConnectContext { owner = this, connectionMode = VersionChecker.ClientMode.Remote };
        _transport = new BacnetPrivateTransport(bacnetClient, port, 522, true);
        IRequestProcessor requestProcessor = SessionCache.GetOrCreate(_name);
        try
        {
            requestProcessor.RegisterFilter(null);
            requestProcessor.RegisterStatusCallback(new StatusCallback(context.OnStatus), false);
        }
        catch (Exception ex)
        {
            var logger = ServiceLocator.GetLogWriter();
            if (logger != null)
                logger.LogError("RestartServer", ex, false);
        }

        INotifier clientProt = RequestFactory.CreateSession(requestProcessor.GetTransport(), "LOG", context.connectionMode, key);

        _client = new Client(clientProt.GetProtocol());
        return true;
    }

    /// <summary>
    /// Succeeds only when a result comes back and its client result equals
    /// MessageResultCode.Success as an int. Any exception, including the one raised when Connect
    /// has not run and _client is null, is logged and turned into a failed result that carries the
    /// exception message.
    /// </summary>
    internal OpResult<RestartDeviceResult> RestartDevice(bool bEn)
    {
        RestartDeviceData revorkRestartDeviceData = new RestartDeviceData();
        revorkRestartDeviceData.setEnable(bEn);
        RestartDeviceData DeviceData = revorkRestartDeviceData;
        try
        {
            RestartDeviceResult result = _client.RestartDevice(DeviceData);
            if (result != null)
            {
                if (result.getClientResult() == Convert.ToInt32(Siemens.SelvoLor.Basics.BAMsg.MessageResultCode.Success))
                {
                    return OpResult.GetSuccess(result, string.Empty);
                }
            }

            return OpResult.GetFailed<RestartDeviceResult>(result, string.Empty);
        }
        catch (Exception ex)
        {
            var logger = ServiceLocator.GetLogWriter();
            if (logger != null)
                logger.LogError("RestartServer", ex, false);

            return OpResult.GetFailed<RestartDeviceResult>(null, ex.Message);
        }
    }

    /// <summary>
    /// Only an explicit Dispose removes the cache entry and disposes the client and the transport;
    /// the finalizer path only sets the flag, and the flag makes any repeat call do nothing.
    /// </summary>
    protected void ReleaseResources(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                SessionCache.Remove(_name);
                _client?.Dispose();
                _client = null;
                _transport?.Dispose();
                _transport = null;
            }
            _disposed = true;
        }
    }
    ~RestartDeviceClient()
    {
        ReleaseResources(false);
    }
    public void Dispose()
    {
        ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// For example, "Pump1" gives "LOGPump1", the SessionCache key used by Connect and by Dispose.
    /// </summary>
    static string BuildSessionName(string deviceName)
    {
        return "LOG" + deviceName;
    }
    private sealed partial class ConnectContext
    {
        public RestartDeviceClient owner;
        public VersionChecker.ClientMode connectionMode;
    }
}
