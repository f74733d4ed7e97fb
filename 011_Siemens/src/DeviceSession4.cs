/*
 * Runs file transfer, configuration, restart and load-bundle operations against one device over
 * two private BACnet transports. The constructor derives the address, port and IP from the
 * endpoint. Initialize then builds a transport and a cached request processor for each of two
 * channels, one for configuration and one for files, registers callbacks that return those
 * transports, and creates a notifier for each channel. The configuration notifier's protocol
 * carries the config, authentication and load clients, and the file notifier's protocol carries
 * the file client. Every operation first sends a message on the matching notifier and then calls
 * the client. Dispose releases everything once.
 */
using System;
using System.Threading;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.H1CF;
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
using PrepBundle_Status = Siemens.BT.BLLS.PrepBundle_Status;
using ProcessBundle_Status = Siemens.BT.BLLS.ProcessBundle_Status;
using Siemens.BT.BLFS;
using static Siemens.BT.BLFS.BLFSService;
using static Siemens.BT.authenticationBasic.AuthenticationBasicService;
using Thrift.Transport;
using H1ConfigClient = Siemens.BT.H1CF.H1ConfigService.ServiceClient;
using H1LoadClient = Siemens.BT.H1LS.H1LoadService.ServiceClient;

/// <summary>
/// Dispose releases the cache entries, clients and transports; the finalizer path only marks the
/// instance as disposed.
/// </summary>
internal sealed class DeviceSession4 : IDeviceOperations, IDisposable
{
    /// <summary>
    /// When disposing data
    /// </summary>
    private bool Disposed = false;

    /// <summary>
    /// The device connection and addresses
    /// </summary>
    private readonly IBacnetExtendedClient _connection;
    /// <summary>
    /// The full address is what the transports and status helpers use, while _deviceIp is used only
    /// to form the cache keys.
    /// </summary>
    private readonly string _deviceAddress;
    /// <summary>
    /// Protocol id of the endpoint, cast to uint and passed to the configuration and status
    /// helpers.
    /// </summary>
    private readonly uint _port;
    private readonly string _deviceIp;
    /// <summary>
    /// Kept so that file write blocks can be sized from the endpoint's maximum APDU length.
    /// </summary>
    private readonly NetworkEndpoint _endpoint;

    /// <summary>
    /// Config Thrift service clients
    /// </summary>
    private H1ConfigClient _configClient;
    /// <summary>
    /// Only the file client uses the file-channel notifier; the two clients declared after it share
    /// the configuration notifier's protocol with _configClient.
    /// </summary>
    private ClientBase _blfsClient;
    private AuthenticationBasicClient _authenticationBasicClient;
    private H1LoadClient _h1LoadClient;

    /// <summary>
    /// Thrift TTransport
    /// </summary>
    private TTransport _configThriftTransport;
    /// <summary>
    /// The two transports go to the same address and port, one per channel, and each is returned by
    /// its own status callback.
    /// </summary>
    private TTransport _blfsThriftTransport;

    /// <summary>
    /// Thrift Clients
    /// </summary>
    private INotifier _basClient;
    /// <summary>
    /// Each notifier receives its own plain-text copy of the secured string in
    /// ConnectionSecuritySrv.
    /// </summary>
    private INotifier _blfsBasClient;

    /// <summary>
    /// Used for both notifiers and for the channels the callbacks return; the fallback channels
    /// pass the same level as a literal.
    /// </summary>
    private readonly VersionChecker.ClientMode SDUQuality = VersionChecker.ClientMode.En_QualityLvlBasic;

    /// <summary>
    /// Initializes the connection
    /// </summary>
    public DeviceSession4(IBacnetClient client, NetworkEndpoint endpoint, System.Security.SecureString deviceSecuredString)
    {
        // The client is used only through IBacnetExtendedClient; the as cast gives null for any
        // other implementation.
        _connection = client as IBacnetExtendedClient;
        _deviceAddress = endpoint.GetFullAddress();
        _port = (uint)endpoint.GetProtocolId();
        _deviceIp = endpoint.GetIpAddress();
        _endpoint = endpoint;

        // Initialize must run first, because ConnectionSecuritySrv calls both notifiers and
        // Initialize is what creates them.
        Initialize();
        ConnectionSecuritySrv(deviceSecuredString);
    }


    private void Initialize()
    {
        _configThriftTransport = new BacnetPrivateTransport(_connection, _deviceAddress, 522, true);
        _blfsThriftTransport = new BacnetPrivateTransport(_connection, _deviceAddress, 522, true);

        // Each key combines a fixed prefix with the device IP, so sessions for different devices
        // get separate processors; Dispose removes both keys.
        IRequestProcessor H1ConfigSettings = SessionCache.GetOrCreate(GetH1PrgHandlerName());
        IRequestProcessor BLFSSettings = SessionCache.GetOrCreate(GetBlfsPrgHandlerName());

        // An exception thrown by registration is not caught here and propagates out of the
        // constructor.
        H1ConfigSettings.RegisterStatusCallback(GetCurrentPrgHandlerInfo, false);
        BLFSSettings.RegisterStatusCallback(GetCurrentBlfsHandlerInfo, false);

        // The configuration notifier feeds three clients, so config, authentication and load calls
        // share one protocol and one transport.
        _basClient = RequestFactory.Create(H1ConfigSettings.GetHandler(), string.Empty, SDUQuality, string.Empty);
        _blfsBasClient = RequestFactory.Create(BLFSSettings.GetHandler(), string.Empty, SDUQuality, string.Empty);

        _configClient = new H1ConfigClient(_basClient.GetProtocol());
        _authenticationBasicClient = new AuthenticationBasicClient(_basClient.GetProtocol());
        _h1LoadClient = new H1LoadClient(_basClient.GetProtocol());
        _blfsClient = new ClientBase(_blfsBasClient.GetProtocol());
    }

    /// <summary>
    /// Gets the programmingSrvName
    /// </summary>
    private ClientConnection GetCurrentPrgHandlerInfo(string argument1, int argument2)
    {
        // Both arguments are ignored; once Dispose clears the transport, the callback returns a
        // channel over null.
        if (_configThriftTransport != null)
        {
            return new ClientConnection(_configThriftTransport, SDUQuality);
        }

        return new ClientConnection(null, VersionChecker.ClientMode.En_QualityLvlBasic);
    }

    private ClientConnection GetCurrentBlfsHandlerInfo(string argument1, int argument2)
    {
        if (_blfsThriftTransport != null)
        {
            return new ClientConnection(_blfsThriftTransport, SDUQuality);
        }

        return new ClientConnection(null, VersionChecker.ClientMode.En_QualityLvlBasic);
    }

    private void ConnectionSecuritySrv(System.Security.SecureString deviceSecuredString)
    {
        _basClient.NotifyMessage("WindowsConnectionDependencyService: ConnectionSecuritySrv() of device");
        // The secure string is converted to plain text once for each notifier and handed to it
        // through NotifyError.
        _basClient.NotifyError(deviceSecuredString.SecureStringToString());
        _blfsBasClient.NotifyError(deviceSecuredString.SecureStringToString());
    }

    public OpResult<TransferStatus> ExecuteGuarded(int? devResetType, bool skipSHelloSent, ref int seqContNum, Func<bool> skipReconnection)
    {
        _basClient.NotifyMessage("H1ConfigClient");
        // seqContNum is passed by ref so ConfigureAndActivate can hand a changed sequence number
        // back to the caller.
        return ConfigServiceExtensions.ConfigureAndActivate(_configClient, _connection, 1, skipSHelloSent, _port, _deviceAddress, ref seqContNum, devResetType, skipReconnection);
    }

    /// <inheritdoc/>
    public OpResult<TransferStatus> ExecuteWithCallback(string targetFileName, string targetPath, Func<bool> skipReconnection, int devResetType = -1, OperationStatus context = null)
    {
        // The reset is attempted only after the transfer succeeds; the result returned comes from
        // the last step that ran, and devResetType reaches only the transfer.
        OpResult<TransferStatus> opResul = ExecuteSimple(targetFileName, targetPath, devResetType, context);
        if (opResul.IsSuccessful)
        {
            opResul = DoDevReset(context, skipReconnection);
        }

        return opResul;
    }

    public OpResult<TransferStatus> ExecuteSimple(string targetFileName, string targetPath, int devResetType = -1, OperationStatus ifile = null)
    {
        _blfsBasClient.NotifyMessage("BlfsPrgHandler;");

        // The file is opened under its name without extension, so app.bin opens as app, while
        // WriteFile below gets the full targetFileName; result code 0 means success and a null
        // reply counts as an open failure.
        FOpenResult fOpenResult = FileServiceExtensions.OpenFile(_blfsClient, System.IO.Path.GetFileNameWithoutExtension(targetFileName), targetPath, devResetType);
        if (fOpenResult != null && fOpenResult.GetResultCode() == 0)
        {
            _blfsBasClient.NotifyMessage("BlfsPrgHandler;");

            // The block size comes from the connection, based on the endpoint's maximum APDU
            // length; progress is reported through ifile.
            var writeSuccess = FileServiceExtensions.WriteFile(_blfsClient, targetFileName, fOpenResult.GetFileHandle(), _connection.GetMaxBlockSize(ApduExtensions.GetMaxApduLength(_endpoint)), ifile, ResourceStrings2.GetEntry29());

            if (writeSuccess.IsSuccessful)
            {
                _blfsBasClient.NotifyMessage("BlfsPrgHandler;");

                // Each stage maps to its own status (FileOpen, FileWrite or FileClose), and OK is
                // returned only when the close also gives code 0.
                if (FileServiceExtensions.CloseFile(_blfsClient, fOpenResult.GetFileHandle()).GetResultCode() == 0)
                {
                    return OpResult.GetSuccess(TransferStatus.OK, string.Empty);
                }
                else
                {
                    return OpResult.GetFailed(TransferStatus.FileClose, string.Empty);
                }
            }
            else
            {
                return OpResult.GetFailed(TransferStatus.FileWrite, string.Empty);
            }
        }
        else
        {
            return OpResult.GetFailed(TransferStatus.FileOpen, string.Empty);
        }
    }

    /// <inheritdoc/>
    public OpResult<TransferStatus> ExecuteOperation(string targetFileName, string targetPath, int devResetType, Func<bool> skipReconnection)
    {
        _basClient.NotifyMessage("H1ConfigClient");
        // Delegates entirely to ActivateApp after the notifier message; devResetType and
        // skipReconnection pass through unchanged.
        return ConfigServiceExtensions.ActivateApp(_configClient, _connection, targetFileName, targetPath, devResetType, _port, _deviceAddress, skipReconnection);
    }

    private OpResult<TransferStatus> DoDevReset(OperationStatus context, Func<bool> skipReconnection)
    {
        try
        {
            _basClient.NotifyMessage("H1ConfigClient");

            // The request is sent with empty data; a null reply or any non-zero code maps to
            // FWRestartCommand.
            var resetResult = _configClient.ProcessFWAndRestart(new ProcessFWAndRestartData());

            if (resetResult == null || (resetResult.GetResultCode() != 0))
            {
                return new OpResult<TransferStatus>(false, TransferStatus.FWRestartCommand, string.Empty);
            }
        }
        catch (TTransportException ex)
        {
            // Only transport exceptions are logged and turned into a failed result; other
            // exceptions from the call propagate.
            ServiceLocator.GetLogWriter().Trace(FormattableString.Invariant($"DoFwUpdate() executeFWReset respond delegate: {ex.Message}!"), false, Array.Empty<object>());
            return new OpResult<TransferStatus>(false, TransferStatus.FWRestartCommand, string.Empty);
        }

        // Update alarm info
        context?.Report3(95, ResourceStrings2.GetEntry27(), null);

        ServiceLocator.GetLogWriter().Trace("DoFwUpdate() executeFWReset.delay", Array.Empty<object>());
        // Blocks the calling thread for 60 seconds (60000 ms) before polling, after progress has
        // been reported at 95.
        Thread.Sleep((int)TimeSpan.FromSeconds(60).TotalMilliseconds);

        // The final result comes from WaitForDeviceStatus, which receives the port, the address,
        // skipReconnection and 3.
        return BacnetReadExtensions.WaitForDeviceStatus(_connection, null, _port, _deviceAddress, skipReconnection, 3, null);
    }

    /// <summary>
    /// Hget_H1ConfigSrvName
    /// </summary>
    private string GetH1PrgHandlerName()
    {
        const string h1PrgHandlerName = "H1PrgHandler;";
        // Gives the prefix followed directly by the IP, which is the key used for both GetOrCreate
        // and Remove; the file-channel key below differs only in its prefix.
        return h1PrgHandlerName + _deviceIp;
    }

    /// <summary>
    /// BLFSSrvName
    /// </summary>
    private string GetBlfsPrgHandlerName()
    {
        const string blfsPrgHandlerName = "BlfsPrgHandler;";
        return blfsPrgHandlerName + _deviceIp;
    }

    /// <summary>
    /// Opens a load context with type 1 and timeout 300 and returns its handle, or -1 on failure;
    /// the later load methods write their loadId into the same ContextHdl field.
    /// </summary>
    public OpResult<int> GetCount()
    {
        OpenLoadContextData openLoadContextData = new OpenLoadContextData();
        openLoadContextData.LoadContextType(1);
        openLoadContextData.Timeout(300);

        _basClient.NotifyMessage("H1PrgHandler;");
        OpenLoadContextResult loadContextResult = _h1LoadClient.OpenLoadContext(openLoadContextData);
        if (loadContextResult != null && loadContextResult.ResultCode() == 0)
        {
            return OpResult.GetSuccess(loadContextResult.ContextHdl(), string.Empty);
        }
        else
        {
            return OpResult.GetFailed(-1, string.Empty);
        }
    }

    public OpResult<int> GetStatus(int loadId)
    {
        ProcessBundleData processBundle = new ProcessBundleData();
        processBundle.ContextHdl(loadId);

        _basClient.NotifyMessage("H1PrgHandler;");
        ProcessBundleResult processBundleResult = _h1LoadClient.ProcessLoadBundle(processBundle);
        if (processBundleResult != null && processBundleResult.ResultCode() == 0)
        {
            // On success the value is the result code itself, so it is always 0; any failure,
            // including a null reply, gives -1.
            return OpResult.GetSuccess(processBundleResult.ResultCode(), string.Empty);
        }
        else
        {
            return OpResult.GetFailed(-1, string.Empty);
        }
    }

    public OpResult<int> SetOption(string prgName, int? ssCpComOption = null, bool? ssCpPrgWriteAccess = null)
    {
        RestartDeviceData restartDeviceData = new RestartDeviceData();
        restartDeviceData.AuthToken = prgName;
        // Each optional field is set only when a value is given, so a null leaves the request's
        // default in place.
        if (ssCpComOption != null)
        {
            restartDeviceData.ContextHdl = (int)ssCpComOption;
        }
        if (ssCpPrgWriteAccess != null)
        {
            restartDeviceData.CreateRestorePoint = (bool)ssCpPrgWriteAccess;
        }

        _basClient.NotifyMessage("H1PrgHandler;");
        RestartDeviceResult returnData = _h1LoadClient.RestartDevice(restartDeviceData);
        // Unlike the other load calls, a non-zero code is returned as the failure value, while a
        // null reply gives -1.
        if (returnData != null)
        {
            if (returnData.ResultCode == 0)
            {
                return OpResult.GetSuccess(returnData.ResultCode, string.Empty);
            }
            else
            {
                return OpResult.GetFailed(returnData.ResultCode, string.Empty);
            }
        }
        else
        {
            return OpResult.GetFailed(-1, string.Empty);
        }
    }

    public OpResult<ProcessBundle_Status> ProcessLoadBundleState(int loadId)
    {
        ProcessBundleStateData processBundleStateData = new ProcessBundleStateData();
        processBundleStateData.ContextHdl(loadId);

        _basClient.NotifyMessage("H1PrgHandler;");
        ProcessBundleStateResult processBundleStateResult = _h1LoadClient.ProcessLoadBundleState(processBundleStateData);
        if (processBundleStateResult != null && processBundleStateResult.ResultCode == 0)
        {
            // The raw status is cast to ProcessBundle_Status; on failure a received status is
            // still returned, and a null reply gives the enum's default.
            return OpResult.GetSuccess((ProcessBundle_Status)processBundleStateResult.ProcessLoadBundleStatus, string.Empty);
        }
        else
        {
            return OpResult.GetFailed(processBundleStateResult != null ? (ProcessBundle_Status)processBundleStateResult.ProcessLoadBundleStatus : default(ProcessBundle_Status), string.Empty);
        }
    }

    public OpResult<int> GetValue(int loadId)
    {
        PrepBundleData prepBundle = new PrepBundleData();
        prepBundle.ContextHdl(loadId);

        _basClient.NotifyMessage("H1PrgHandler;");
        PrepBundleResult prepBundleResult = _h1LoadClient.PrepBackupBundle(prepBundle);

        // Same shape as GetStatus: success carries code 0 and failure carries -1.
        return prepBundleResult != null && prepBundleResult.ResultCode() == 0
            ? OpResult.GetSuccess(prepBundleResult.ResultCode(), string.Empty)
            : OpResult.GetFailed(-1, string.Empty);
    }

    public OpResult<PrepBundle_Status> PrepBackupBundleState(int loadId)
    {
        PrepBundleStateData prepBundleState = new PrepBundleStateData();
        prepBundleState.ContextHdl(loadId);

        _basClient.NotifyMessage("H1PrgHandler;");
        PrepBundleStateResult prepBundleStateResult = _h1LoadClient.PrepBackupBundleState(prepBundleState);
        if (prepBundleStateResult != null && prepBundleStateResult.ResultCode() == 0)
        {
            // The reported state is returned even with a non-zero code; the enum default is used
            // only when no reply came.
            return OpResult.GetSuccess(prepBundleStateResult.PrepBackupBundleStatus(), string.Empty);
        }
        else
        {
            return OpResult.GetFailed(prepBundleStateResult != null ? prepBundleStateResult.PrepBackupBundleStatus() : default(PrepBundle_Status), string.Empty);
        }
    }

    public OpResult<int> GetState(int loadId)
    {
        RestorePrevStepData restorePrevStepData = new RestorePrevStepData();
        restorePrevStepData.ContextHdl = loadId;

        _basClient.NotifyMessage("H1PrgHandler;");
        RestorePrevStepResult restorePrevStepResult = _h1LoadClient.RestorePrevStep(restorePrevStepData);
        if (restorePrevStepResult != null && restorePrevStepResult.ResultCode == 0)
        {
            // As in GetStatus, the success value is always 0 and any failure gives -1.
            return OpResult.GetSuccess(restorePrevStepResult.ResultCode, string.Empty);
        }
        else
        {
            return OpResult.GetFailed(-1, string.Empty);
        }
    }

    public OpResult<RestorePrevStep_Status> RestorePrevStepState(int loadId)
    {
        RestorePrevStepStateData restorePrevStepState = new RestorePrevStepStateData();
        restorePrevStepState.ContextHdl = loadId;

        _basClient.NotifyMessage("H1PrgHandler;");
        RestorePrevStepStateResult restorePrevStepStateResult = _h1LoadClient.RestorePrevStepState(restorePrevStepState);
        if (restorePrevStepStateResult != null && restorePrevStepStateResult.ResultCode == 0)
        {
            // On failure a received status is still returned, and a null reply gives the default
            // RestorePrevStep_Status.
            return OpResult.GetSuccess(restorePrevStepStateResult.RestorePrevStepStatus, string.Empty);
        }
        else
        {
            return OpResult.GetFailed(restorePrevStepStateResult != null ? restorePrevStepStateResult.RestorePrevStepStatus : default(RestorePrevStep_Status), string.Empty);
        }
    }

    public OpResult<int> CloseLoadContext(int loadId)
    {
        CloseLoadContextData closeLoadContextData = new CloseLoadContextData();
        closeLoadContextData.ContextHdl = loadId;

        _basClient.NotifyMessage("H1PrgHandler;");
        CloseLoadContextResult closeLoadContextResult = _h1LoadClient.CloseLoadContext(closeLoadContextData);
        if (closeLoadContextResult != null && closeLoadContextResult.ResultCode == 0)
        {
            return OpResult.GetSuccess(closeLoadContextResult.ResultCode, string.Empty);
        }
        else
        {
            // Failure here is reported with the value 1, not the -1 used by the other load
            // methods.
            return OpResult.GetFailed(1, string.Empty);
        }
    }

    #region Dispose

    /// <summary>
    /// Releases the clients and transports
    /// </summary>
    /// <param name="dispose"></param>
    protected void Dispose(bool dispose)
    {
        // The flag turns repeated calls into no-ops; with dispose false, only the flag is set and
        // no managed objects are touched.
        if (!Disposed)
        {
            if (dispose)
            {
                // The cache entries are removed first, using the same keys as Initialize, before
                // the clients and transports are released.
                SessionCache.Remove(GetH1PrgHandlerName());
                SessionCache.Remove(GetBlfsPrgHandlerName());

                _configClient.Dispose();
                _configClient = null;
                _blfsClient.Dispose();
                _blfsClient = null;

                _authenticationBasicClient?.Dispose();
                _authenticationBasicClient = null;
                _h1LoadClient?.Dispose();
                _h1LoadClient = null;

                // Transports are released after the clients built over them, and the notifiers
                // last, each one only when it is also a TTransport.
                _blfsThriftTransport?.Dispose();
                _blfsThriftTransport = null;
                _configThriftTransport?.Dispose();
                _configThriftTransport = null;

                (_basClient as TTransport)?.Dispose();
                _basClient = null;
                (_blfsBasClient as TTransport)?.Dispose();
                _blfsBasClient = null;
            }

            Disposed = true;
        }
    }

    /// <summary>
    /// Destructors
    /// </summary>
    ~DeviceSession4()
    {
        // The finalizer passes false, so it only marks the instance as disposed.
        Dispose(false);
    }

    /// <summary>
    /// Dispose is alternative to Destructors
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        // Suppressing finalization after a full dispose keeps the finalizer from running later.
        GC.SuppressFinalize(this);
    }
    #endregion
}
