/*
 * Runs bundle backup and restore against a device over a ServiceClient session, plus one-shot
 * reads of device info, a program property, a file's sequence count and a device list. Each public
 * entry connects through ConnectToDevice. Restore and backup then walk recursive step machines
 * that check the device state, open a load context, move the file in MaxApduSize chunks and close
 * the context. The session, load-context handle, cancellation token and StatusSink are instance
 * fields that every step shares, so overlapping operations on one instance would overwrite each
 * other's state. Restore has two phases: ExecuteBundleOperation stops after the file write, and
 * SetBundleType resumes with processing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.Threading;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.BLFS;
using Siemens.BT.BLLS;
using Siemens.BT.DICP;
using Siemens.BT.Type;

/// <summary>
/// One instance holds at most one session at a time in _serviceClient. ConcurrencyLimiter.Gate,
/// when set, is the only limit the two transfer entries place across instances.
/// </summary>
internal sealed class BundleTransferService : IDeviceController, IDisposable
{
    /// <summary>
    /// Restore steps in order. RestoreSequence handles one step per call and recurses to the next.
    /// FILEWRITTEN is where SetBundleType re-enters once the file is on the device.
    /// CheckRestoreCancellation uses FILEWRITTEN and FILEPROCESSED to tell a cancel after the write
    /// from one before it.
    /// </summary>
    private enum BundleWriteStep
    {
        NULL = 0,
        DEVICEREADYFORFILEOPERATION = 1,
        LOADCONTEXTISOPEN = 2,
        FILEWRITTEN = 3,
        FILEPROCESSED = 4,
    }

    /// <summary>
    /// Backup steps for BackupSequence. CheckBackupCancellation closes the load context and session
    /// only for LOADCONTEXTISOPEN, BACKUPFILEPREPARED and BACKUPFILETRANSFERRED, the steps at which
    /// a context is open.
    /// </summary>
    private enum BundleBackupStep
    {
        NULL = 0,
        DEVICEREADYFORFILEOPERATION = 1,
        LOADCONTEXTISOPEN = 2,
        BACKUPFILEPREPARED = 3,
        BACKUPFILETRANSFERRED = 4,
        LOADCONTEXTISCLOSED = 5,
    }

    // Bundle types after whose restore the device state has to be checked (and the device restarted if needed)
    private static readonly int[] DeviceLevelBundleTypes = { 1, 6, 72, 73 };

    /// <summary>
    /// Static, so every instance shares it. It is passed to
    /// ConnectionTimeouts.GetTimeoutForConnection when MaxApduSize is computed in the constructor
    /// and before each transfer over IP.
    /// </summary>
    public static bool LegacyModeEnabled;
    /// <summary>
    /// Receives every progress and error line built by AddTraceMessage; while it is null, those
    /// lines are dropped. Most public entries replace it with the sink passed in.
    /// </summary>
    public LogCallback StatusSink;
    /// <summary>
    /// Invoked with true when a cancellable entry supplies a handler. It gets false at the start of
    /// both Start wrappers and before backup preparation, and ct.CanBeCanceled before the backup
    /// transfer.
    /// </summary>
    public ToggleHandler BusyChanged;

    /// <summary>
    /// Live session. ConnectToDevice sets it; CloseSession, a failed connect or login, and
    /// ReleaseResources clear it. Helpers such as SendUnconfigure and the Do methods call it
    /// directly, so they need a prior successful connect.
    /// </summary>
    private ServiceClient _serviceClient;
    /// <summary>
    /// Seconds of process polling counted since the last running-progress message. Because it is an
    /// instance field, any remainder carries over into a later restore on the same instance.
    /// </summary>
    private int _timer;
    /// <summary>
    /// Token of the current operation, stored so the step methods can check it without a parameter.
    /// The non-cancellable wrappers store CancellationToken.None here.
    /// </summary>
    private CancellationToken ct;
    /// <summary>
    /// Text substituted into every trace line by AddTraceMessage. It also leads the
    /// ConnectionException messages thrown when restore fails.
    /// </summary>
    private string _parentProgressMessage;
    /// <summary>
    /// Host name of the target. GetMaxAPDULengthFromDevice parses it as a decimal integer to
    /// address the device object.
    /// </summary>
    private string _devUniqueId;
    /// <summary>
    /// Last outcome of ConnectToDevice, exposed as LastTransportError. Only NotConnected,
    /// InvalidCredentials or Success are written here.
    /// </summary>
    private TransportErrorCode _transportErrorCode;
    /// <summary>
    /// Multicast delegate that AddDeviceListener and RemoveDeviceListener grow and shrink.
    /// RaiseStatus invokes every handler in it.
    /// </summary>
    private EventHandler<PayloadEventArgs2> _deviceListeners;
    private ConnectionType _connectionType;
    private bool _forceAppOnlyOption;
    /// <summary>
    /// Passed with the connection type to ConnectionTimeouts.GetTimeoutForConnection whenever
    /// MaxApduSize is recomputed.
    /// </summary>
    private bool _abtSpecifiedInBACnetSetting;
    /// <summary>
    /// Copied from the connection config by ExecuteBundleOperation. FileVerify checks the device
    /// hash only when this and ConnectionTimeouts.DebugEnabled are both true.
    /// </summary>
    private bool _verifyEnabled;
    /// <summary>
    /// Milliseconds to sleep before each chunk read or write. Both transfer entries reset it to 0
    /// at their start.
    /// </summary>
    private int _operationDelay;
    private int _sequenceNumber;
    /// <summary>
    /// Optional callback, asked once for fallback credentials when the first login is rejected.
    /// </summary>
    private Func<OpResult<ConnectionCredentials3>> UserPromptForFallbackParms;
    private bool _disposed;
    /// <summary>
    /// Handle of the open load context, or -1 when none is open or the last open failed. Every file
    /// and bundle command carries it.
    /// </summary>
    private int _ctxId = -1;
    /// <summary>
    /// Seconds between periodic progress messages in the transfer loops and the device wait. It is
    /// also the _timer threshold in process polling.
    /// </summary>
    private int UpdateInterval = 30;
    /// <summary>
    /// Chunk size in bytes for file reads and writes. It holds 5000 only until the constructor
    /// assigns its first value.
    /// </summary>
    private int _maxApdu = 5000;

    /// <summary>
    /// Stores the options and seeds MaxApduSize and SequenceNumber from ConnectionTimeouts. The
    /// fallback prompt may be null; a rejected login is then final.
    /// </summary>
    public BundleTransferService(ConnectionType connType, bool forceAppOnlyOption = false, bool abtSpecifiedInBACnetSetting = false, Func<OpResult<ConnectionCredentials3>> userPromptForFallbackParms = null)
    {
        _connectionType = connType;
        _forceAppOnlyOption = forceAppOnlyOption;
        _abtSpecifiedInBACnetSetting = abtSpecifiedInBACnetSetting;
        UserPromptForFallbackParms = userPromptForFallbackParms;
        // A device APDU length of 0 is passed here because no device is known yet. Over IP, each
        // transfer recomputes the value from what the device reports.
        MaxApduSize = ConnectionTimeouts.GetTimeoutForConnection(connType, LegacyModeEnabled, abtSpecifiedInBACnetSetting, 0);
        SequenceNumber = ConnectionTimeouts.GetTimeoutForType(connType);
    }

    public void AddDeviceListener(EventHandler<PayloadEventArgs2> handler)
    {
        _deviceListeners += handler;
    }

    public void RemoveDeviceListener(EventHandler<PayloadEventArgs2> handler)
    {
        _deviceListeners -= handler;
    }

    public int OperationDelay
    {
        get { return _operationDelay; }
        set { _operationDelay = value; }
    }

    /// <summary>
    /// Sent as the timeout of each OpenLoadContext request.
    /// </summary>
    public int SequenceNumber
    {
        get { return _sequenceNumber; }
        set { _sequenceNumber = value; }
    }

    /// <summary>
    /// Reads and writes the static ConnectionTimeouts.MaxAttempts, so a set changes every instance.
    /// Both polling loops sleep this many seconds per round and add it to their elapsed count.
    /// </summary>
    public int PollIntervalSeconds
    {
        get { return ConnectionTimeouts.MaxAttempts; }
        set { ConnectionTimeouts.MaxAttempts = value; }
    }

    /// <summary>
    /// The delegate is copied to a local before the null check. A listener removed on another
    /// thread between the check and the call therefore cannot cause a null invocation.
    /// </summary>
    internal void RaiseStatus(DeviceSearchResult result)
    {
        var handler = _deviceListeners;
        if (handler != null)
        {
            handler(this, new PayloadEventArgs2(result));
        }
    }

    /// <summary>
    /// Returns the static ConnectionTimeouts.PollSeconds. It serves as the device file-open timeout
    /// and, times 1000, as the millisecond budget for busy retries in both transfer directions.
    /// </summary>
    public int GetState()
    {
        return ConnectionTimeouts.PollSeconds;
    }

    public void SetState(int value)
    {
        ConnectionTimeouts.PollSeconds = value;
    }

    /// <summary>
    /// Returns the static ConnectionTimeouts.MinutesPerDay. The polling loops treat it as their
    /// limit in elapsed seconds, and the progress methods treat it as 100 percent.
    /// </summary>
    public int GetTimeout()
    {
        return ConnectionTimeouts.MinutesPerDay;
    }

    public void SetTimeout(int value)
    {
        ConnectionTimeouts.MinutesPerDay = value;
    }

    /// <summary>
    /// Per-instance value, seeded from ConnectionTimeouts.RetryCount when the object is built.
    /// Setting it does not touch the static default.
    /// </summary>
    public int GetRetryCount()
    {
        return retryCount;
    }

    public void SetRetryCount(int value)
    {
        retryCount = value;
    }

    /// <summary>
    /// Retry count of this controller, starting at the connection default.
    /// </summary>
    private int retryCount = ConnectionTimeouts.RetryCount;

    /// <summary>
    /// The maximum APDU size used for the backup/restore session.
    /// </summary>
    public int MaxApduSize
    {
        get { return _maxApdu; }
        set { _maxApdu = value; }
    }

    public TransportErrorCode LastTransportError
    {
        get { return _transportErrorCode; }
    }

    /// <summary>
    /// Reads a property value from the device through the session. It returns an empty string,
    /// after logging, when there is no session or the read throws ConnectionException. Callers
    /// parse the result, so an empty string reaches them as a failed parse.
    /// </summary>
    public string FormatPropertyName(Object_Id objId, Property_Type propType)
    {
        string retVal = string.Empty;
        if (_serviceClient != null)
        {
            try
            {
                retVal = _serviceClient.GetProperty(objId, propType);
            }
            catch (ConnectionException exc)
            {
                AddTraceMessage(exc.Message, MessageSeverity.Error, null);
            }
        }
        else
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ServiceUnavailable(), propType), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// Non-cancellable restore in both phases. SetBundleType processes the bundle and ends the
    /// session only if the first phase returned true. BusyChanged is called here without a null
    /// check, so it must already be set.
    /// </summary>
    public void StartBundleOperation(EBA_ABT_Bundle_Types_Interface type, ConnectionConfig conParms, SecureString username, SecureString password, string connectionOptionHelp, string bundlePath, LogCallback statusSink)
    {
        BusyChanged(false);
        if (ExecuteBundleOperation(type, conParms, username, password, connectionOptionHelp, bundlePath, statusSink, CancellationToken.None, null))
        {
            SetBundleType(type, bundlePath);
        }
    }

    /// <summary>
    /// First restore phase. It takes ConcurrencyLimiter.Gate if one exists, connects, and runs
    /// RestoreSequence up to the file write. On success the session and load context stay open for
    /// SetBundleType. A missing bundle file returns false with only an Info message, while a failed
    /// sequence throws ConnectionException.
    /// </summary>
    public bool ExecuteBundleOperation(EBA_ABT_Bundle_Types_Interface type, ConnectionConfig conParms, SecureString username, SecureString password, string connectionOptionHelp, string bundlePath, LogCallback statusSink, CancellationToken cancelToken, ToggleHandler busyChanged)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032900521), StringTable.GetString(1032900180));
        }
        _devUniqueId = conParms.GetHostName();
        _verifyEnabled = conParms.GetIsEnabled();
        ct = cancelToken;
        if (busyChanged != null)
        {
            BusyChanged = busyChanged;
            BusyChanged(true);
        }
        var semaphoreSignaled = false;
        if (ConcurrencyLimiter.Gate != null)
        {
            // WaitAny returns 0 when the gate was taken. If the token fires first, the gate is not
            // held, nothing is released later, and a later cancellation check throws.
            semaphoreSignaled = WaitHandle.WaitAny(new WaitHandle[] { ConcurrencyLimiter.Gate, ct.WaitHandle }) == 0;
        }

        var retVal = false;
        try
        {
            _parentProgressMessage = connectionOptionHelp;
            OperationDelay = 0;
            StatusSink = statusSink;
            if (File.Exists(bundlePath))
            {
                // The caller's config is changed in place: a string-table suffix is appended to
                // its host before connecting.
                conParms.SetHost(conParms.GetHost() + StringTable.GetString(1032900223));
                if (ConnectToDevice(conParms, username, password, connectionOptionHelp))
                {
                    ThrowIfCancelled();
                    if (RestoreSequence(type, bundlePath))
                    {
                        OnBackupRestoreProgressChanged(ErrorMessages.RestoreSucceeded(), null);
                        retVal = true;
                    }
                    else
                    {
                        AddTraceMessage(ErrorMessages.RestoreFailed(), MessageSeverity.Error, null);
                        throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, connectionOptionHelp + StringTable.GetString(1032900373) + ErrorMessages.OperationFailed()));
                    }
                }
            }
            else
            {
                OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileNotFound(), bundlePath), null);
            }
        }
        finally
        {
            // Releases only what WaitAny actually acquired, so a wait ended by cancellation does
            // not release a semaphore slot it never took.
            if (ConcurrencyLimiter.Gate != null)
            {
                if (semaphoreSignaled)
                {
                    ConcurrencyLimiter.Gate.Release();
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Second restore phase, resuming at FILEWRITTEN: the device processes the bundle, then
    /// FinishRestore checks the device state. The session ends in finally whatever happens,
    /// including a thrown cancellation. Failure throws ConnectionException, led by the saved
    /// _parentProgressMessage.
    /// </summary>
    public void SetBundleType(EBA_ABT_Bundle_Types_Interface type, string bundlePath)
    {
        var retVal = false;
        try
        {
            ThrowIfCancelled();
            retVal = RestoreSequence(type, bundlePath, BundleWriteStep.FILEWRITTEN);
        }
        finally
        {
            CloseSession();
        }
        if (retVal)
        {
            OnBackupRestoreProgressChanged(ErrorMessages.RestoreSucceeded(), null);
            return;
        }
        AddTraceMessage(ErrorMessages.RestoreFailed(), MessageSeverity.Error, null);
        throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, _parentProgressMessage + StringTable.GetString(1032900373) + ErrorMessages.OperationFailed()));
    }

    /// <summary>
    /// Non-cancellable backup wrapper. Like StartBundleOperation, it calls BusyChanged(false)
    /// first, so a handler must already be set.
    /// </summary>
    public void StartBundleOperationWithType(ConnectionConfig conParms, SecureString username, SecureString password, string connectionOptionHelp, string destinationPath, EBA_ABT_Bundle_Types_Interface type, LogCallback statusSink)
    {
        BusyChanged(false);
        ExecuteBundleOperationWithType(conParms, username, password, connectionOptionHelp, destinationPath, type, statusSink, CancellationToken.None, null);
    }

    /// <summary>
    /// Backup entry. It checks that the destination's folder exists, connects, runs BackupSequence,
    /// and ends the session after the sequence whether or not it succeeded. Unlike restore, every
    /// failure ends in a ConnectionException once the gate is released, including a missing folder
    /// or a failed connection.
    /// </summary>
    public void ExecuteBundleOperationWithType(ConnectionConfig conParms, SecureString username, SecureString password, string connectionOptionHelp, string destinationPath, EBA_ABT_Bundle_Types_Interface type, LogCallback statusSink, CancellationToken cancelToken, ToggleHandler busyChanged)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032900117), StringTable.GetString(1032900180));
        }
        _devUniqueId = conParms.GetHostName();
        ct = cancelToken;
        if (busyChanged != null)
        {
            BusyChanged = busyChanged;
            BusyChanged(true);
        }
        var semaphoreSignaled = false;
        if (ConcurrencyLimiter.Gate != null)
        {
            semaphoreSignaled = WaitHandle.WaitAny(new WaitHandle[] { ConcurrencyLimiter.Gate, ct.WaitHandle }) == 0;
        }

        var retVal = false;
        try
        {
            _parentProgressMessage = connectionOptionHelp;
            OperationDelay = 0;
            StatusSink = statusSink;
            // Only the folder is checked here. FileReadTransfer creates the file itself.
            var destinationDir = Path.GetDirectoryName(destinationPath);
            if (Directory.Exists(destinationDir))
            {
                ThrowIfCancelled();
                conParms.SetHost(conParms.GetHost() + StringTable.GetString(1032900096));
                if (ConnectToDevice(conParms, username, password, connectionOptionHelp))
                {
                    if (BackupSequence(destinationPath, type))
                    {
                        OnBackupRestoreProgressChanged(ErrorMessages.BackupSucceeded(), null);
                        retVal = true;
                    }
                    else
                    {
                        AddTraceMessage(ErrorMessages.BackupFailed(), MessageSeverity.Error, null);
                    }
                    CloseSession();
                }
            }
            else
            {
                AddTraceMessage(ErrorMessages.DirectoryNotFound(), MessageSeverity.Error, destinationDir);
            }
        }
        finally
        {
            if (ConcurrencyLimiter.Gate != null)
            {
                if (semaphoreSignaled)
                {
                    ConcurrencyLimiter.Gate.Release();
                }
            }
        }
        // Thrown after finally, so the gate has already been released.
        if (!retVal)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, connectionOptionHelp + StringTable.GetString(1032900373) + ErrorMessages.BackupFailedSuffix()));
        }
    }

    /// <summary>
    /// Connects and asks the device to restart, forcing it when force is true. It returns false if
    /// connecting fails or RestartDevice reports failure. A ConnectionException from the restart is
    /// logged and also yields false.
    /// </summary>
    public bool TrySetDeviceMode(ConnectionConfig conParms, bool force, SecureString username, SecureString password, LogCallback statusSink, string parentProgressMessage)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032900145), StringTable.GetString(1032900180));
        }
        StatusSink = statusSink;
        var retVal = false;
        conParms.SetHost(conParms.GetHost() + StringTable.GetString(1032897087));
        if (ConnectToDevice(conParms, username, password, parentProgressMessage))
        {
            try
            {
                retVal = RestartDevice(force);
                CloseSession();
            }
            catch (ConnectionException ex)
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        return retVal;
    }

    /// <summary>
    /// Opens a fresh ServiceClient and logs in. If initialization fails, the client is dropped and
    /// false is returned without trying credentials. A rejected login triggers the fallback prompt
    /// once, and a successful prompt retries with the password and passphrase it returns. Only
    /// InvalidCredentials counts as rejection; any other code is recorded as Success.
    /// </summary>
    private bool ConnectToDevice(ConnectionConfig conParms, SecureString username, SecureString password, string parentProgressMessage)
    {
        var retVal = false;
        _parentProgressMessage = parentProgressMessage;
        // Secure use follows _forceAppOnlyOption for every connection this instance makes.
        conParms.SetUseSecure(_forceAppOnlyOption);
        _serviceClient = new ServiceClient();
        try
        {
            _serviceClient.Initialize(conParms);
            retVal = true;
        }
        catch (ConnectionException)
        {
            _transportErrorCode = TransportErrorCode.NotConnected;
            AddTraceMessage(ErrorMessages.ConnectionFailed(), MessageSeverity.Error, null);
            _serviceClient = null;
        }
        if (_serviceClient != null)
        {
            var errorCode = _serviceClient.ValidateCredentials(username, password);
            if (errorCode == TransportErrorCode.InvalidCredentials && UserPromptForFallbackParms != null)
            {
                var fallback = UserPromptForFallbackParms();
                if (fallback.IsSuccessful)
                {
                    errorCode = _serviceClient.ValidateCredentials(fallback.ResultData.GetPassword(), fallback.ResultData.GetPassphrase());
                }
            }
            if (errorCode == TransportErrorCode.InvalidCredentials)
            {
                _transportErrorCode = TransportErrorCode.InvalidCredentials;
                AddTraceMessage(ErrorMessages.AuthenticationFailed(), MessageSeverity.Error, null);
                _serviceClient = null;
                retVal = false;
            }
            else
            {
                _transportErrorCode = TransportErrorCode.Success;
                retVal = true;
            }
        }
        return retVal;
    }

    private bool RestoreSequence(EBA_ABT_Bundle_Types_Interface type, string bundlePath)
    {
        return RestoreSequence(type, bundlePath, BundleWriteStep.NULL);
    }

    /// <summary>
    /// Recursive step machine. Each call checks cancellation, performs one action, and on success
    /// calls itself with the next step, so the deepest step's result bubbles back up. Starting from
    /// NULL, the chain ends at LOADCONTEXTISOPEN once the file is written, returning true with the
    /// context still open. Failures after the context opens close it before returning false.
    /// </summary>
    private bool RestoreSequence(EBA_ABT_Bundle_Types_Interface type, string bundlePath, BundleWriteStep step)
    {
        CheckRestoreCancellation(step);
        var retVal = false;
        switch (step)
        {
            case BundleWriteStep.NULL:
                if (PrepareDevice(true, type))
                {
                    retVal = RestoreSequence(type, bundlePath, BundleWriteStep.DEVICEREADYFORFILEOPERATION);
                }
                break;
            case BundleWriteStep.DEVICEREADYFORFILEOPERATION:
                // Load context type 1 is requested for restore; BackupSequence requests type 0.
                if (OpenLoadContext(1))
                {
                    retVal = RestoreSequence(type, bundlePath, BundleWriteStep.LOADCONTEXTISOPEN);
                }
                break;
            case BundleWriteStep.LOADCONTEXTISOPEN:
                // TryPingDevice writes the bundle to the device, verifies it when enabled, and
                // closes the device file.
                if (TryPingDevice(bundlePath))
                {
                    retVal = true;
                }
                else
                {
                    CloseLoadContext();
                }
                break;
            case BundleWriteStep.FILEWRITTEN:
                if (ProcessBundle(bundlePath))
                {
                    retVal = RestoreSequence(type, bundlePath, BundleWriteStep.FILEPROCESSED);
                }
                else
                {
                    CloseLoadContext();
                }
                break;
            case BundleWriteStep.FILEPROCESSED:
                // FinishRestore either closes the load context itself or restarts the device.
                retVal = FinishRestore(type);
                break;
            default:
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900156), step.ToString()), string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900302)));
        }
        return retVal;
    }

    private bool BackupSequence(string destinationPath, EBA_ABT_Bundle_Types_Interface type)
    {
        return BackupSequence(destinationPath, type, BundleBackupStep.NULL);
    }

    /// <summary>
    /// Same recursive pattern as RestoreSequence, but it runs straight through to the end. It
    /// prepares the device, opens a load context, has the device prepare the bundle, reads it to
    /// destinationPath, and closes the context. A failure in the prepare or transfer step closes
    /// the context before false propagates up.
    /// </summary>
    private bool BackupSequence(string destinationPath, EBA_ABT_Bundle_Types_Interface type, BundleBackupStep step)
    {
        CheckBackupCancellation(step);
        var retVal = false;
        switch (step)
        {
            case BundleBackupStep.NULL:
                if (PrepareDevice(false, type))
                {
                    retVal = BackupSequence(destinationPath, type, BundleBackupStep.DEVICEREADYFORFILEOPERATION);
                }
                break;
            case BundleBackupStep.DEVICEREADYFORFILEOPERATION:
                if (OpenLoadContext(0))
                {
                    retVal = BackupSequence(destinationPath, type, BundleBackupStep.LOADCONTEXTISOPEN);
                }
                break;
            case BundleBackupStep.LOADCONTEXTISOPEN:
                BusyChanged(false);
                if (PrepareBackupBundle(type))
                {
                    retVal = BackupSequence(destinationPath, type, BundleBackupStep.BACKUPFILEPREPARED);
                }
                else
                {
                    CloseLoadContext();
                }
                break;
            case BundleBackupStep.BACKUPFILEPREPARED:
                BusyChanged(ct.CanBeCanceled);
                if (BackupFileTransfer(destinationPath))
                {
                    retVal = BackupSequence(destinationPath, type, BundleBackupStep.BACKUPFILETRANSFERRED);
                }
                else
                {
                    CloseLoadContext();
                }
                break;
            case BundleBackupStep.BACKUPFILETRANSFERRED:
                // The whole backup counts as successful only if the context closes cleanly, even
                // though the file is already on disk by then.
                if (CloseLoadContext())
                {
                    retVal = true;
                }
                break;
            default:
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900350), step.ToString()), string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900274)));
        }
        return retVal;
    }

    /// <summary>
    /// Logs a warning and throws OperationCanceledException but closes nothing itself. In
    /// SetBundleType, the finally block ends the session afterwards.
    /// </summary>
    private void ThrowIfCancelled()
    {
        if (ct.IsCancellationRequested)
        {
            AddTraceMessage(ErrorMessages.OperationCancelled(), MessageSeverity.Warning, null);
            ct.ThrowIfCancellationRequested();
        }
    }

    /// <summary>
    /// Maps to the NULL step of either machine. For restore this still closes the load context and
    /// session; for backup it only logs and throws.
    /// </summary>
    private void CheckCancellation(bool restore)
    {
        if (restore)
        {
            CheckRestoreCancellation(BundleWriteStep.NULL);
            return;
        }
        CheckBackupCancellation(BundleBackupStep.NULL);
    }

    /// <summary>
    /// On cancellation, closes the load context and session, then throws
    /// OperationCanceledException. The warning differs when the step shows the bundle was already
    /// written. Example: a cancel seen in CheckBundleProcessState (FILEWRITTEN) logs
    /// RestoreCancelledAfterWrite, while one seen before a chunk write (LOADCONTEXTISOPEN) logs
    /// RestoreCancelled.
    /// </summary>
    private void CheckRestoreCancellation(BundleWriteStep step)
    {
        var fileAlreadyWritten = false;
        if (ct.IsCancellationRequested)
        {
            if (step == BundleWriteStep.FILEWRITTEN || step == BundleWriteStep.FILEPROCESSED)
            {
                fileAlreadyWritten = true;
            }
            CloseLoadContext();
            CloseSession();
            if (fileAlreadyWritten)
            {
                AddTraceMessage(ErrorMessages.RestoreCancelledAfterWrite(), MessageSeverity.Warning, null);
            }
            else
            {
                AddTraceMessage(ErrorMessages.RestoreCancelled(), MessageSeverity.Warning, null);
            }
            ct.ThrowIfCancellationRequested();
        }
    }

    /// <summary>
    /// Steps before LOADCONTEXTISOPEN have no context to close, so at those steps it only logs and
    /// throws.
    /// </summary>
    private void CheckBackupCancellation(BundleBackupStep step)
    {
        if (ct.IsCancellationRequested)
        {
            if (step == BundleBackupStep.LOADCONTEXTISOPEN || step == BundleBackupStep.BACKUPFILEPREPARED || step == BundleBackupStep.BACKUPFILETRANSFERRED)
            {
                CloseLoadContext();
                CloseSession();
            }
            AddTraceMessage(ErrorMessages.BackupCancelled(), MessageSeverity.Warning, null);
            ct.ThrowIfCancellationRequested();
        }
    }

    /// <summary>
    /// Called after every read transfer, but acts only if cancellation was requested. It closes the
    /// device file, load context and session, deletes the partly written local file, then throws. A
    /// failed delete is logged as a warning and does not prevent the throw.
    /// </summary>
    private void FileReadAbort(int fileHandle, string destinationFileName)
    {
        if (ct.IsCancellationRequested)
        {
            BackupFileClose(fileHandle);
            CloseLoadContext();
            CloseSession();
            try
            {
                File.Delete(destinationFileName);
            }
            catch (Exception ex)
            {
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897601), ErrorMessages.DeleteTempFileFailed(), ex.Message), MessageSeverity.Warning, null);
            }
            AddTraceMessage(ErrorMessages.BackupCancelled(), MessageSeverity.Warning, null);
            ct.ThrowIfCancellationRequested();
        }
    }

    /// <summary>
    /// A second call, or a call after a failed connect, finds the client null and does nothing.
    /// </summary>
    private void CloseSession()
    {
        if (_serviceClient != null)
        {
            _serviceClient.EndSession();
            _serviceClient = null;
        }
    }

    /// <summary>
    /// Looks up the enum's int value in DeviceLevelBundleTypes. Example: a type of 6 is found,
    /// while 2 gives -1 and so false.
    /// </summary>
    private static bool IsDeviceLevelBundle(EBA_ABT_Bundle_Types_Interface type)
    {
        return Array.IndexOf(DeviceLevelBundleTypes, (int)type) >= 0;
    }

    /// <summary>
    /// Reads device info and decides whether the operation may proceed. When restoring a
    /// device-level bundle at status 0 or 4, it unconfigures the device, waits for status 2, and
    /// returns that outcome directly. Otherwise status 0 or 2 means ready; any other status, a
    /// nonzero result code or a null result gives false. A device-level restore already at status 2
    /// skips the unconfigure and passes the general check.
    /// </summary>
    private bool PrepareDevice(bool restore, EBA_ABT_Bundle_Types_Interface type)
    {
        CheckCancellation(restore);
        var retVal = false;
        var data = new GetDeviceInfoData();
        var oRes = DoGetDeviceInfo(data, true);
        if (oRes != null && oRes.ResultCode == 0)
        {
            OnBackupRestoreProgressChanged(ErrorMessages.DeviceInfoRead(), GetStatusMessage((DeviceErrorCode2)oRes.ResultCode));
            if (restore && IsDeviceLevelBundle(type))
            {
                if (oRes.DeviceStatus.StatusCode == 0 || oRes.DeviceStatus.StatusCode == 4)
                {
                    CheckCancellation(restore);
                    if (UnconfigureAndWait(oRes.DevIdent.SerNr, oRes.DevIdent.ModelNam))
                    {
                        OnBackupRestoreProgressChanged(ErrorMessages.DeviceUnconfigured(), oRes.DeviceStatus.StatusText);
                        retVal = true;
                    }
                    return retVal;
                }
            }
            if (oRes.DeviceStatus.StatusCode == 0 || oRes.DeviceStatus.StatusCode == 2)
            {
                OnBackupRestoreProgressChanged(ErrorMessages.DeviceReady(), oRes.DeviceStatus.StatusText);
                retVal = true;
            }
            else
            {
                AddTraceMessage(ErrorMessages.DeviceNotReady(), MessageSeverity.Error, oRes.DeviceStatus.StatusText);
            }
        }
        else if (oRes != null)
        {
            AddTraceMessage(ErrorMessages.DeviceInfoFailed(), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode));
        }
        else
        {
            AddTraceMessage(ErrorMessages.DeviceInfoFailed(), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// The unconfigure call returns nothing that is read here; success is judged only by
    /// WaitForDeviceReady.
    /// </summary>
    private bool UnconfigureAndWait(string serialNumber, string modelName)
    {
        CheckCancellation(true);
        SendUnconfigure(serialNumber, modelName);
        return WaitForDeviceReady();
    }

    /// <summary>
    /// Built from the serial number and model read in PrepareDevice. Level and origin come from the
    /// string table, and the origin is prefixed with the serial number.
    /// </summary>
    private void SendUnconfigure(string serialNumber, string modelName)
    {
        var data = new UnconfigureServiceData();
        data.DevIdent = new DevIdent();
        data.DevIdent.SerNr = serialNumber;
        data.DevIdent.ModelNam = modelName;
        data.UnconfigureLevel = StringTable.GetString(1032912059);
        data.Origin = data.DevIdent.SerNr + StringTable.GetString(1032900260);
        _serviceClient.UnconfigureService(data);
        AddTraceMessage(ErrorMessages.UnconfigureRequested(), MessageSeverity.Info, null);
    }

    /// <summary>
    /// Polls device info until status code 2 appears. One poll follows a fixed 10 s sleep. Each
    /// further poll follows a 5 s sleep and runs while the time since the first poll is at most 240
    /// s. So the last poll falls about 245 s after the first, roughly 255 s after the start. Errors
    /// are not logged (reportErrors false), and a null result keeps the previous readiness value.
    /// </summary>
    private bool WaitForDeviceReady()
    {
        CheckCancellation(true);
        var deviceReady = false;
        var lastProgressReport = DateTime.Now;
        var data = new GetDeviceInfoData();
        Thread.Sleep(10000);
        var oRes = DoGetDeviceInfo(data, false);
        if (oRes != null)
        {
            deviceReady = oRes.DeviceStatus.StatusCode == 2;
        }
        var elapsedSeconds = 0;
        var waitStart = DateTime.Now;
        while (!deviceReady && elapsedSeconds <= 240)
        {
            // With UpdateInterval at 30, the waiting notice appears at most about every 30 s of
            // the wait.
            if ((DateTime.Now - lastProgressReport).TotalSeconds >= UpdateInterval)
            {
                lastProgressReport = DateTime.Now;
                AddTraceMessage(ErrorMessages.WaitingForDevice(), MessageSeverity.Info, null);
            }
            CheckCancellation(true);
            Thread.Sleep(5000);
            oRes = DoGetDeviceInfo(data, false);
            if (oRes != null)
            {
                deviceReady = oRes.DeviceStatus.StatusCode == 2;
            }
            elapsedSeconds = (int)(DateTime.Now - waitStart).TotalSeconds;
        }
        return deviceReady;
    }

    /// <summary>
    /// Sends SequenceNumber as the request timeout. On success, the returned handle goes to _ctxId
    /// for all later file and bundle calls; any failure resets it to -1.
    /// </summary>
    private bool OpenLoadContext(int loadContextType)
    {
        var retVal = false;
        var data = new OpenLoadContextData();
        data.LoadContextType(loadContextType);
        data.Timeout(SequenceNumber);
        var oRes = DoStartOpenLoadContext(data);
        if (oRes != null && oRes.ResultCode() == 0)
        {
            _ctxId = oRes.ContextHdl();
            OnBackupRestoreProgressChanged(ErrorMessages.LoadContextOpened(), null);
            retVal = true;
        }
        else
        {
            if (oRes != null)
            {
                AddTraceMessage(ErrorMessages.LoadContextOpenFailed(), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
            }
            else
            {
                AddTraceMessage(ErrorMessages.LoadContextOpenFailed(), MessageSeverity.Error, null);
            }
            // Invalidate context id
            _ctxId = -1;
        }
        return retVal;
    }

    /// <summary>
    /// Send Prepare Backup Bundle command
    /// </summary>
    /// <param name="bType">Type of bundle</param>
    /// <returns></returns>
    private bool PrepareBackupBundle(EBA_ABT_Bundle_Types_Interface bType)
    {
        var retVal = false;
        CheckBackupCancellation(BundleBackupStep.LOADCONTEXTISOPEN);
        var data = new PrepBundleData();
        data.ContextHdl(_ctxId);
        data.BundleType((int)bType);
        var oRes = DoBundleBackupPrep(data);
        // Only an accepted request moves on to polling in CheckBundleBackupPrepState; a nonzero or
        // null result stops here with false.
        if (oRes != null && oRes.ResultCode() == 0)
        {
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.BackupPrepStarted()), GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
            retVal = CheckBundleBackupPrepState();
        }
        else if (oRes != null)
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.BackupPrepStartFailed()), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
        }
        else
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.BackupPrepStartFailed()), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// Send Check Backup Bundle State request
    /// </summary>
    /// <returns></returns>
    private bool CheckBundleBackupPrepState()
    {
        PrepBundle_Status tmpStatus;
        PrepBundleStateResult oRes;
        int i;
        var retVal = false;
        var data = new PrepBundleStateData();
        data.ContextHdl(_ctxId);
        var progressPreLevel = 0;
        i = 0;
        // i counts elapsed seconds: PollIntervalSeconds is added after each sleep, and the loop
        // stops once i passes GetTimeout(). Example: a timeout of 600 with an interval of 5 gives
        // polls at i = 5, 10, …, 605, which is 121 polls, the last one starting with i at 600.
        while (i <= GetTimeout())
        {
            CheckBackupCancellation(BundleBackupStep.LOADCONTEXTISOPEN);
            Thread.Sleep(PollIntervalSeconds * 1000);
            i = i + PollIntervalSeconds;
            oRes = DoBundleBackupPrepState(data);
            if (oRes != null && oRes.ResultCode() == 0)
            {
                OnBackupRestoreProgressChanged(ErrorMessages.BackupPrepStateRead(), GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
                tmpStatus = oRes.PrepBackupBundleStatus();
                // Success, failure and internal timeout end the loop. Any other status is an
                // intermediate stage and only feeds the progress estimate. A failed or missing
                // state reply also ends the loop with false.
                if (tmpStatus == PrepBundle_Status.PRP_STATUS_SUCCESS)
                {
                    OnBackupRestoreProgressChanged(ErrorMessages.BackupPrepSucceeded(), GetStatusMessage(tmpStatus));
                    retVal = true;
                    break;
                }
                else if (tmpStatus == PrepBundle_Status.PRP_STATUS_FAILED)
                {
                    AddTraceMessage(ErrorMessages.BackupPrepFailed(), MessageSeverity.Error, GetStatusMessage(tmpStatus));
                    break;
                }
                else if (tmpStatus == PrepBundle_Status.PRP_STATUS_INTERNAL_TIMEOUT)
                {
                    AddTraceMessage(ErrorMessages.BackupPrepTimeout(), MessageSeverity.Error, GetStatusMessage(tmpStatus));
                    break;
                }
                else
                {
                    progressPreLevel = CalcAndUpdateBackupPrepProgressLevel(progressPreLevel, i, tmpStatus);
                }
            }
            else
            {
                if (oRes != null)
                {
                    AddTraceMessage(ErrorMessages.BackupPrepStateFailed(), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
                    break;
                }
                else
                {
                    AddTraceMessage(ErrorMessages.BackupPrepStateFailed(), MessageSeverity.Error, null);
                    break;
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Estimates percent done as elapsed time over GetTimeout(), capped at 100. It emits a message
    /// only when the new level exceeds lastLevel by more than 10, and returns the new level either
    /// way. Example: timeout 600, elapsed 200, lastLevel 20 gives 200/600*100 = 33.33.
    /// Convert.ToInt32 rounds that to 33, and since 30 &lt; 33 it reports.
    /// </summary>
    private int CalcAndUpdateProcessProgressLevel(int lastLevel, int elapsed, ProcessBundle_Status status)
    {
        var progressLevel = Convert.ToInt32(decimal.Divide(elapsed, GetTimeout()) * 100);
        if (progressLevel > 100)
        {
            progressLevel = 100;
        }
        if (lastLevel + 10 < progressLevel)
        {
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessProgress(), GetStatusMessage(status), progressLevel), null);
        }
        return progressLevel;
    }

    /// <summary>
    /// Same calculation for backup preparation. Its caller passes the previous return as lastLevel
    /// on every poll.
    /// </summary>
    private int CalcAndUpdateBackupPrepProgressLevel(int lastLevel, int elapsed, PrepBundle_Status status)
    {
        var progressLevel = Convert.ToInt32(decimal.Divide(elapsed, GetTimeout()) * 100);
        if (progressLevel > 100)
        {
            progressLevel = 100;
        }
        if (lastLevel + 10 < progressLevel)
        {
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.BackupPrepProgress(), GetStatusMessage(status), progressLevel), null);
        }
        return progressLevel;
    }

    /// <summary>
    /// Maps a numeric device status to text. 65535 and any code not listed share the unknown text.
    /// </summary>
    private string DescribeDeviceStatus(int deviceStatus)
    {
        switch (deviceStatus)
        {
            case 5:
                return ErrorMessages.DeviceStatusBackupInProgress();
            case 65535:
                return ErrorMessages.DeviceStatusUnknown();
            case 3:
                return ErrorMessages.DeviceStatusDownloadInProgress();
            case 2:
                return ErrorMessages.DeviceStatusDownloadRequired();
            case 4:
                return ErrorMessages.DeviceStatusNonOperational();
            case 0:
                return ErrorMessages.DeviceStatusOperational();
            case 1:
                return ErrorMessages.DeviceStatusOperationalReadOnly();
            case 64:
                return ErrorMessages.DeviceStatusProprietary();
            default:
                return ErrorMessages.DeviceStatusUnknown();
        }
    }

    /// <summary>
    /// Final restore step after processing. For device-level bundles, status 0 closes the context
    /// and returns the close result. Status 4 whose text passes RequiresRestart triggers a
    /// non-forced restart without closing the context. Any other status is logged as an error,
    /// closes the context and returns false. Other bundle types succeed whenever the context
    /// closes, whatever the status.
    /// </summary>
    private bool FinishRestore(EBA_ABT_Bundle_Types_Interface type)
    {
        var retVal = false;
        var data = new GetDeviceInfoData();
        var oRes = DoGetDeviceInfo(data, true);
        if (oRes != null && oRes.ResultCode == 0)
        {
            if (IsDeviceLevelBundle(type))
            {
                if (oRes.DeviceStatus.StatusCode == 0)
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.RestoreCompletedStatus(), DescribeDeviceStatus(oRes.DeviceStatus.StatusCode)), MessageSeverity.Info, null);
                    retVal = CloseLoadContext();
                    return retVal;
                }
                var statusDetail = string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceStatusDetail(), DescribeDeviceStatus(oRes.DeviceStatus.StatusCode), oRes.DeviceStatus.StatusText);
                // statusDetail is built before this test so that both the restart branch and the
                // error branch below can log it.
                if (oRes.DeviceStatus.StatusCode == 4 && RequiresRestart(oRes.DeviceStatus.StatusText))
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, statusDetail), MessageSeverity.Info, null);
                    retVal = RestartDevice(false);
                    return retVal;
                }
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.RestoreCompletedWithError(), statusDetail), MessageSeverity.Error, null);
                CloseLoadContext();
                retVal = false;
                return retVal;
            }
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.RestoreCompletedStatus(), DescribeDeviceStatus(oRes.DeviceStatus.StatusCode)), MessageSeverity.Info, null);
            retVal = CloseLoadContext();
        }
        else
        {
            if (oRes != null)
            {
                AddTraceMessage(ErrorMessages.DeviceInfoFailed(), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode));
            }
            else
            {
                AddTraceMessage(ErrorMessages.DeviceInfoFailed(), MessageSeverity.Error, null);
            }
            CloseLoadContext();
            retVal = false;
        }
        return retVal;
    }

    /// <summary>
    /// Substring test against one string-table text; null or empty status text never requires a
    /// restart. String.Contains compares ordinally, so the match is case-sensitive.
    /// </summary>
    private bool RequiresRestart(string statusText)
    {
        if (string.IsNullOrEmpty(statusText))
        {
            return false;
        }
        if (statusText.Contains(StringTable.GetString(1032898896)))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Sends whatever handle _ctxId currently holds. A close rejected by the device or lost in
    /// transport returns false. DoCloseLoadContext, however, turns a connection dropped by the
    /// device into success.
    /// </summary>
    private bool CloseLoadContext()
    {
        var retVal = false;
        var data = new CloseLoadContextData();
        data.ContextHdl = _ctxId;
        var oRes = DoCloseLoadContext(data);
        if (oRes != null && oRes.ResultCode == 0)
        {
            OnBackupRestoreProgressChanged(ErrorMessages.LoadContextClosed(), GetStatusMessage((DeviceErrorCode2)oRes.ResultCode));
            retVal = true;
        }
        else if (oRes != null)
        {
            AddTraceMessage(ErrorMessages.LoadContextCloseFailed(), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode));
        }
        else
        {
            AddTraceMessage(ErrorMessages.LoadContextCloseFailed(), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// Makes up to two restart requests. Result code 0 counts as requested, and so does a null
    /// result (the call threw and DoDeviceRestart logged it). Code 1 is a definite failure. Any
    /// other code tries once more, and if the second try also returns such a code, the method
    /// returns false.
    /// </summary>
    private bool RestartDevice(bool force)
    {
        var retVal = false;
        var data = new RestartDeviceData();
        data.Force = force;
        RestartDeviceResult oRes = null;
        var startAttempts = 2;
        while (startAttempts > 0)
        {
            startAttempts--;
            oRes = DoDeviceRestart(data);
            if (oRes != null && oRes.ResultCode == 0)
            {
                // The progress message differs when the session runs over LocalDeviceTransport.
                if (_serviceClient.Transport is LocalDeviceTransport)
                {
                    OnBackupRestoreProgressChanged(ErrorMessages.RestartRequestedLocal(), null);
                }
                else
                {
                    OnBackupRestoreProgressChanged(ErrorMessages.RestartRequested(), null);
                }
                retVal = true;
                break;
            }
            else if (oRes == null)
            {
                AddTraceMessage(ErrorMessages.RestartRequested(), MessageSeverity.Info, null);
                retVal = true;
                break;
            }
            else if (oRes.ResultCode == 1)
            {
                AddTraceMessage(ErrorMessages.RestartFailed(), MessageSeverity.Error, null);
                retVal = false;
                break;
            }
        }
        return retVal;
    }

    /// <summary>
    /// Send command Backup Bundle Transfer command
    /// </summary>
    /// <param name="destinationPath">Destination file path</param>
    /// <returns></returns>
    private bool BackupFileTransfer(string destinationPath)
    {
        CheckBackupCancellation(BundleBackupStep.BACKUPFILEPREPARED);
        var retVal = false;
        // The device file is addressed by the destination's file name alone; the full path is
        // where the bytes land locally.
        var fileName = Path.GetFileName(destinationPath);
        try
        {
            // A ConnectionException from the read chain is caught below and reported as a transfer
            // failure, leaving retVal false.
            retVal = BackupFileRead(fileName, destinationPath);
            if (retVal)
            {
                AddTraceMessage(ErrorMessages.BackupTransferSucceeded(), MessageSeverity.Info, null);
            }
            else
            {
                AddTraceMessage(ErrorMessages.BackupTransferFailed(), MessageSeverity.Error, null);
            }
        }
        catch (ConnectionException bex)
        {
            AddTraceMessage(ErrorMessages.BackupTransferFailed(), MessageSeverity.Error, bex.Message);
        }
        return retVal;
    }

    /// <summary>
    /// Opens the named device file for reading, using GetState() as the timeout and the current
    /// load-context handle. It streams the file out, then closes it. The handle is closed on
    /// failure too, but true is returned only when the transfer and the close both succeed. The
    /// size from the open result drives the progress percentage.
    /// </summary>
    private bool BackupFileRead(string deviceFileName, string destinationPath)
    {
        CheckBackupCancellation(BundleBackupStep.BACKUPFILEPREPARED);
        var retVal = false;
        var data = new FOpenData();
        data.SetFilename(deviceFileName);
        data.SetMode(Mode.MODE_READ);
        data.SetTimeout(GetState());
        data.SetContextHandle(_ctxId);
        var oRes = DoFileOpen(data);
        if (oRes != null && oRes.GetResultCode() == 0)
        {
            OnBackupRestoreProgressChanged(ErrorMessages.BackupFileOpened(), DescribeFileError((FileErrorCode)oRes.GetResultCode()));
            var fileHandle = oRes.GetFileHandle();
            if (FileReadTransfer(destinationPath, fileHandle, oRes.GetSize()))
            {
                retVal = BackupFileClose(fileHandle);
            }
            else
            {
                BackupFileClose(fileHandle);
            }
        }
        else if (oRes != null)
        {
            AddTraceMessage(ErrorMessages.BackupFileOpenFailed(), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.GetResultCode()));
        }
        else
        {
            AddTraceMessage(ErrorMessages.BackupFileOpenFailed(), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// Send command to close a device file
    /// </summary>
    /// <param name="fileHandle">File handle to be closed</param>
    /// <returns></returns>
    private bool BackupFileClose(int fileHandle)
    {
        var retVal = false;
        var data = new FCloseData();
        data.SetFileHandle(fileHandle);
        var oRes = DoFileClose(data);
        if (oRes == null)
        {
            AddTraceMessage(ErrorMessages.BackupFileCloseFailed(), MessageSeverity.Error, null);
        }
        else if (oRes.GetResultCode() == 0)
        {
            retVal = true;
            OnBackupRestoreProgressChanged(ErrorMessages.BackupFileClosed(), DescribeFileError((FileErrorCode)oRes.GetResultCode()));
        }
        else
        {
            AddTraceMessage(ErrorMessages.BackupFileCloseFailed(), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.GetResultCode()));
        }
        return retVal;
    }

    /// <summary>
    /// Reads the device file in MaxApduSize chunks at increasing positions and writes each to a
    /// newly created local file. The flag named abort is true while reading should continue. Code 3
    /// (busy) retries every 100 ms until the GetState()*1000 ms budget is spent; any other code or
    /// a null result stops with false. Cancellation breaks out of the loop, and FileReadAbort then
    /// cleans up and throws.
    /// </summary>
    private bool FileReadTransfer(string destinationFileName, int sessionHandle, long sizeInBytes)
    {
        FReadResult oRes;
        long oSize;
        int progressLevel;
        bool abort;
        FReadeData matchingFiles;
        string transferComplete;
        FileStream fs;
        int sleepTimePrepCommFileTransf;
        var retVal = false;
        DateTime lastProgressReport;
        // Over IP, the chunk size is recomputed from the device's accepted APDU length.
        // GetMaxAPDULengthFromDevice returns 0 when it cannot read that value.
        if (_connectionType == ConnectionType.ConnectionTypeIP)
        {
            var maxApdu = GetMaxAPDULengthFromDevice(_devUniqueId);
            MaxApduSize = ConnectionTimeouts.GetTimeoutForConnection(_connectionType, LegacyModeEnabled, _abtSpecifiedInBACnetSetting, maxApdu);
        }
        // FileMode.Create replaces any existing file at the destination.
        fs = File.Open(destinationFileName, FileMode.Create, FileAccess.Write);
        try
        {
            matchingFiles = new FReadeData();
            matchingFiles.SetFileHandle(sessionHandle);
            oSize = 0;
            transferComplete = string.Empty;
            lastProgressReport = DateTime.Now;
            progressLevel = 0;
            sleepTimePrepCommFileTransf = GetState() * 1000;
            abort = true;
            while (abort)
            {
                if (ct.IsCancellationRequested)
                {
                    break;
                }
                if (OperationDelay > 0)
                {
                    Thread.Sleep(OperationDelay);
                }
                matchingFiles.SetPosition(oSize);
                matchingFiles.SetCount(MaxApduSize);
                oRes = DoBundleRead(matchingFiles);
                if (oRes != null)
                {
                    switch (oRes.GetResultCode())
                    {
                        case 0:
                            // The position advances by the count actually returned, not the count
                            // requested, so the next request starts at the right offset even after
                            // a short chunk.
                            oSize = oSize + oRes.GetCount();
                            if (oRes.GetCount() > 0)
                            {
                                if ((DateTime.Now - lastProgressReport).TotalSeconds >= UpdateInterval)
                                {
                                    lastProgressReport = DateTime.Now;
                                    // Example: 250000 of 1000000 bytes read gives 25. The periodic
                                    // message is skipped once the figure reaches 100.
                                    progressLevel = Convert.ToInt32(decimal.Divide(oSize, sizeInBytes) * 100);
                                    if (progressLevel < 100)
                                    {
                                        transferComplete = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900364), DescribeFileError((FileErrorCode)oRes.GetResultCode()), progressLevel);
                                        OnBackupRestoreProgressChanged(ErrorMessages.BackupTransferProgress(), transferComplete);
                                    }
                                }
                                fs.Write(oRes.GetData(), 0, oRes.GetCount());
                                continue;
                            }
                            // A zero-count success is the end signal. The result is the device's
                            // EOF flag, so an empty read without EOF fails the backup.
                            retVal = oRes.GetEof();
                            abort = false;
                            progressLevel = Convert.ToInt32(decimal.Divide(oSize, sizeInBytes) * 100);
                            transferComplete = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032900364), DescribeFileError((FileErrorCode)oRes.GetResultCode()), progressLevel);
                            OnBackupRestoreProgressChanged(ErrorMessages.BackupTransferProgress(), transferComplete);
                            continue;
                        case 3:
                            // Example budget: a GetState() of 10 gives 10000 ms, so up to 100
                            // waits of 100 ms. The budget covers the whole transfer, because
                            // nothing resets it after a good chunk.
                            if (sleepTimePrepCommFileTransf > 0)
                            {
                                AddTraceMessage(ErrorMessages.DeviceBusyWaiting(), MessageSeverity.Warning, null);
                                Thread.Sleep(100);
                                sleepTimePrepCommFileTransf = sleepTimePrepCommFileTransf - 100;
                                continue;
                            }
                            // Once the busy budget is used up, the transfer stops with false.
                            AddTraceMessage(ErrorMessages.DeviceNotResponding(), MessageSeverity.Error, null);
                            abort = false;
                            continue;
                        default:
                            AddTraceMessage(ErrorMessages.BackupReadFailed(), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.GetResultCode()));
                            abort = false;
                            continue;
                    }
                }
                // Reached only when the read returned null (already logged by DoBundleRead),
                // ending the loop with false.
                abort = false;
            }
        }
        finally
        {
            if (fs != null)
            {
                fs.Dispose();
            }
        }
        //If interrupted, remove the temp file.
        FileReadAbort(sessionHandle, destinationFileName);
        return retVal;
    }

    /// <summary>
    /// Connects with stored credentials and writes a bundle into an existing load context given by
    /// its handle, without preparing the device or opening a context. The credentials' password and
    /// passphrase fill ConnectToDevice's username and password parameters, and the user name
    /// becomes the progress prefix. The session is left open.
    /// </summary>
    public bool TryApplyState(ConnectionCredentials3 credentials, string bundlePath, int contextHandle)
    {
        _devUniqueId = credentials.GetDeviceAddress().GetHostName();
        if (ConnectToDevice(credentials.GetDeviceAddress(), credentials.GetPassword(), credentials.GetPassphrase(), credentials.GetUserName()))
        {
            _ctxId = contextHandle;
            return TryPingDevice(bundlePath);
        }
        return false;
    }

    /// <summary>
    /// Backup counterpart of TryApplyState. Within the given context, it reads the device file
    /// named after destinationPath into destinationPath. The session is left open.
    /// </summary>
    public bool TryRevertState(ConnectionCredentials3 credentials, string destinationPath, int contextHandle)
    {
        _devUniqueId = credentials.GetDeviceAddress().GetHostName();
        if (ConnectToDevice(credentials.GetDeviceAddress(), credentials.GetPassword(), credentials.GetPassphrase(), credentials.GetUserName()))
        {
            _ctxId = contextHandle;
            return BackupFileTransfer(destinationPath);
        }
        return false;
    }

    /// <summary>
    /// Uploads the file at bundlePath to a device file of the same name and logs the outcome. A
    /// ConnectionException is logged and gives false.
    /// </summary>
    public bool TryPingDevice(string bundlePath)
    {
        var retVal = false;
        try
        {
            retVal = WriteDeviceFile(Path.GetFileName(bundlePath), bundlePath);
            if (retVal)
            {
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileWriteSucceeded()), MessageSeverity.Info, null);
            }
            else
            {
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileWriteFailed()), MessageSeverity.Error, null);
            }
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileWriteError()), MessageSeverity.Error, ex.Message);
        }
        return retVal;
    }

    /// <summary>
    /// Opens deviceFileName for writing in the current load context, sends srcFileName, and
    /// verifies it when enabled. Once the open succeeds, the handle is closed in every case. The
    /// result is true only if transfer, verification and close all succeed, so a failed close
    /// overrides a good transfer.
    /// </summary>
    public bool WriteDeviceFile(string deviceFileName, string srcFileName)
    {
        FOpenResult oRes;
        FOpenData data;
        FCloseResult closeRes;
        var retVal = false;
        data = new FOpenData();
        data.SetFilename(deviceFileName);
        data.SetMode(Mode.MODE_WRITE);
        data.SetTimeout(GetState());
        data.SetContextHandle(_ctxId);
        oRes = DoFileOpen(data);
        if (oRes != null && oRes.GetResultCode() == 0)
        {
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileOpened(), deviceFileName), DescribeFileError((FileErrorCode)oRes.GetResultCode()));
            var fileHandle = oRes.GetFileHandle();
            if (FileWriteTransfer(srcFileName, fileHandle))
            {
                retVal = FileVerify(srcFileName, fileHandle);
            }
            var closeData = new FCloseData();
            closeData.SetFileHandle(fileHandle);
            closeRes = DoFileClose(closeData);
            if (closeRes != null && closeRes.GetResultCode() == 0)
            {
                OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileClosed(), deviceFileName), DescribeFileError((FileErrorCode)closeRes.GetResultCode()));
            }
            else
            {
                if (closeRes != null)
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileCloseFailed(), deviceFileName), MessageSeverity.Error, DescribeFileError((FileErrorCode)closeRes.GetResultCode()));
                }
                else
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileCloseFailed(), deviceFileName), MessageSeverity.Error, null);
                }
                retVal = false;
            }
        }
        else if (oRes != null)
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileOpenFailed(), deviceFileName), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.GetResultCode()));
        }
        else
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceFileOpenFailed(), deviceFileName), MessageSeverity.Error, null);
        }
        return retVal;
    }

    /// <summary>
    /// One-shot query: connect, read device info, end the session. Returns null if connecting fails
    /// or the read fails; DoGetDeviceInfo logs the read error itself.
    /// </summary>
    public GetDeviceInfoResult GetDeviceInfo(ConnectionConfig conParms, SecureString username, SecureString password, LogCallback statusSink, string parentProgressMessage)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032898887), StringTable.GetString(1032900180));
        }
        StatusSink = statusSink;
        GetDeviceInfoResult deviceInfo = null;
        conParms.SetHost(conParms.GetHost() + StringTable.GetString(1032897125));
        if (ConnectToDevice(conParms, username, password, parentProgressMessage))
        {
            try
            {
                var data = new GetDeviceInfoData();
                deviceInfo = DoGetDeviceInfo(data, true);
                CloseSession();
            }
            catch (ConnectionException ex)
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        return deviceInfo;
    }

    /// <summary>
    /// Reads the program property of the device object whose device and object instance are both
    /// deviceInstance. Returns an empty string when connecting or the read fails.
    /// </summary>
    public string ReadDeviceProgram(ConnectionConfig conParms, SecureString username, SecureString password, LogCallback statusSink, string parentProgressMessage, int deviceInstance)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032898930), StringTable.GetString(1032900180));
        }
        StatusSink = statusSink;
        var classType = string.Empty;
        conParms.SetHost(string.Concat(conParms.GetHost(), StringTable.GetString(1032898941)));
        try
        {
            if (ConnectToDevice(conParms, username, password, parentProgressMessage))
            {
                var devObjId = new Object_Id();
                devObjId.DeviceInstance(deviceInstance);
                devObjId.ObjectType(Object_Type.BA_OBJ_DEVICE);
                devObjId.ObjectInstance(deviceInstance);
                classType = FormatPropertyName(devObjId, Property_Type.BA_PROP_PROG);
                CloseSession();
            }
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return classType;
    }

    /// <summary>
    /// Reads the sequence-count property of file object instance 54 under device fileId.
    /// uint.MaxValue marks a failed connect or a thrown ConnectionException. A reply that does not
    /// parse becomes 0, because TryParse zeroes its output. Unlike the other one-shot queries, no
    /// suffix is appended to the host.
    /// </summary>
    public uint ReadSequenceCount(ConnectionConfig conParms, SecureString username, SecureString password, LogCallback statusSink, string parentProgressMessage, int fileId)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032898923), StringTable.GetString(1032900180));
        }
        StatusSink = statusSink;
        var fileSize = uint.MaxValue;
        if (ConnectToDevice(conParms, username, password, parentProgressMessage))
        {
            try
            {
                var objectId = new Object_Id();
                objectId.DeviceInstance(fileId);
                objectId.ObjectType(Object_Type.BA_OBJ_FILE);
                objectId.ObjectInstance(54);
                uint.TryParse(FormatPropertyName(objectId, Property_Type.BA_PROP_DS1_RT_SEQUENCE_COUNT), out fileSize);
                CloseSession();
            }
            catch (ConnectionException ex)
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        if (fileSize == uint.MaxValue)
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileNotOnDevice(), parentProgressMessage), MessageSeverity.Warning, null);
        }
        return fileSize;
    }

    /// <summary>
    /// Parses the device id string as a decimal integer and reads that device object's max APDU
    /// length property. It returns 0 for an id not above 0, an unparsable reply or a
    /// ConnectionException. The caller passes that 0 on to
    /// ConnectionTimeouts.GetTimeoutForConnection.
    /// </summary>
    private int GetMaxAPDULengthFromDevice(string deviceID)
    {
        var retMaxApdu = 0;
        try
        {
            var dOid = new Object_Id();
            var devId = Convert.ToInt32(deviceID, CultureInfo.InvariantCulture);
            if (devId > 0)
            {
                dOid.DeviceInstance(devId);
                dOid.ObjectType(Object_Type.BA_OBJ_DEVICE);
                dOid.ObjectInstance(devId);
                if (!int.TryParse(FormatPropertyName(dOid, Property_Type.BA_PROP_MAX_APDU_LENGTH_ACCEPTED), out retMaxApdu))
                {
                    retMaxApdu = 0;
                }
            }
        }
        catch (ConnectionException)
        {
        }
        return retMaxApdu;
    }

    public bool IsDeviceReachable(ConnectionConfig conParms, SecureString username, SecureString password, LogCallback statusSink, string parentProgressMessage, int fileId)
    {
        var retVal = false;
        // Any value but 0 counts as reachable, except the uint.MaxValue returned when the
        // connection fails.
        var sequenceCount = ReadSequenceCount(conParms, username, password, statusSink, parentProgressMessage, fileId);
        // 0 also covers a reply that failed to parse, since ReadSequenceCount turns that into 0.
        if (sequenceCount != 0u && sequenceCount != uint.MaxValue)
        {
            retVal = true;
        }
        return retVal;
    }

    /// <summary>
    /// Connects and requests the list for devUniqueId. Returns null if connecting or the request
    /// fails; the session ends after a successful request.
    /// </summary>
    public GetBIDDListResult GetDeviceList(ConnectionConfig conParms, SecureString username, SecureString password, string devUniqueId, LogCallback statusSink, string parentProgressMessage)
    {
        if (conParms == null)
        {
            throw new ArgumentNullException(StringTable.GetString(1032898838), StringTable.GetString(1032900180));
        }
        StatusSink = statusSink;
        GetBIDDListResult biddList = null;
        conParms.SetHost(conParms.GetHost() + StringTable.GetString(1032898817));
        if (ConnectToDevice(conParms, username, password, parentProgressMessage) && _serviceClient != null)
        {
            var getBIDD = new GetBIDDListData();
            getBIDD.DevUniqueId = devUniqueId;
            try
            {
                biddList = _serviceClient.GetBiddList(getBIDD);
                CloseSession();
            }
            catch (ConnectionException ex)
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        return biddList;
    }

    /// <summary>
    /// Transfers file (bundle) to the device during restore
    /// </summary>
    /// <param name="srcFileName">Source file path</param>
    /// <param name="fileHandle">File handle on the device</param>
    /// <returns></returns>
    private bool FileWriteTransfer(string srcFileName, int fileHandle)
    {
        FWriteData matchingFiles;
        long progressDisplay, nosize;
        var fileRes = false;
        FileStream fs;
        string transferProgress;
        int fileSize;
        bool writeOk;
        DateTime lastProgressReport;
        int percentageDone;
        if (_connectionType == ConnectionType.ConnectionTypeIP)
        {
            var maxApdu = GetMaxAPDULengthFromDevice(_devUniqueId);
            MaxApduSize = ConnectionTimeouts.GetTimeoutForConnection(_connectionType, LegacyModeEnabled, _abtSpecifiedInBACnetSetting, maxApdu);
        }
        fs = File.OpenRead(srcFileName);
        try
        {
            // The length is cast to int, and the final check compares the bytes sent against this
            // value.
            fileSize = (int)fs.Length;
            matchingFiles = new FWriteData();
            matchingFiles.FileHandle = fileHandle;
            matchingFiles.Count = MaxApduSize;
            // One buffer is reused for every chunk; Count tells the device how many of its bytes
            // are valid.
            matchingFiles.Data = new byte[MaxApduSize];
            progressDisplay = 0;
            var commCheckPrepBundleFilesTimeout = GetState() * 1000;
            writeOk = true;
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileTransferStarting()), null);
            lastProgressReport = DateTime.Now;
            // Each round reads up to MaxApduSize bytes, sends them at offset progressDisplay, and
            // advances the offset. A short read ends the loop after sending; a file that is an
            // exact multiple of the chunk size ends on the following zero-byte read. Example:
            // 12000 bytes at 5000 per chunk go out as 5000, 5000 and 2000 at offsets 0, 5000 and
            // 10000.
            while (writeOk)
            {
                nosize = fs.Read(matchingFiles.Data, 0, MaxApduSize);
                if (nosize <= 0)
                {
                    break;
                }
                matchingFiles.Position = progressDisplay;
                matchingFiles.Count = (int)nosize;
                writeOk = FileWriteDataTransferSequence(matchingFiles, commCheckPrepBundleFilesTimeout);
                progressDisplay = progressDisplay + nosize;
                if ((DateTime.Now - lastProgressReport).TotalSeconds >= UpdateInterval)
                {
                    lastProgressReport = DateTime.Now;
                    // Example: 30000 of 120000 bytes sent gives 25.
                    percentageDone = (int)(progressDisplay * 100L / fileSize);
                    if (percentageDone < 100)
                    {
                        transferProgress = string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032900364), ErrorMessages.FileStatusOk(), percentageDone);
                        OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileTransferProgress()), transferProgress);
                    }
                }
                if (nosize < MaxApduSize)
                {
                    break;
                }
            }
            // A failed chunk stops the loop with writeOk false, so a partial upload is never
            // reported as success.
            if (writeOk && progressDisplay == fileSize)
            {
                transferProgress = string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032900412), ErrorMessages.FileStatusOk());
                OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileTransferProgress()), transferProgress);
                fileRes = true;
            }
        }
        catch (IOException iee)
        {
            // Only IOException is turned into false here. Other exceptions, including the
            // cancellation thrown before a chunk, leave after fs.Close runs in finally.
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileWriteFailed()), MessageSeverity.Error, iee.Message.ToString(CultureInfo.CurrentCulture));
            fileRes = false;
        }
        finally
        {
            fs.Close();
        }
        return fileRes;
    }

    /// <summary>
    /// Sends one chunk, retrying up to three more times while the device answers code 3 (busy),
    /// each retry after a third of the budget. Example: a GetState() of 9 gives 9000 ms, so waits
    /// of 3000 ms, about 9 s in all. A null result, a code 3 that persists after the retries, or
    /// any other nonzero code returns false.
    /// </summary>
    private bool FileWriteDataTransferSequence(FWriteData matchingFiles, int commCheckPrepBundleFilesTimeout)
    {
        FWriteResult oRes;
        var writeOk = true;
        // Checked before every chunk, so a cancel during upload closes the context and session and
        // throws with the not-yet-written warning.
        CheckRestoreCancellation(BundleWriteStep.LOADCONTEXTISOPEN);
        if (OperationDelay > 0)
        {
            Thread.Sleep(OperationDelay);
        }
        oRes = DoFileWrite(matchingFiles);
        if (oRes != null && oRes.ResultCode == 3)
        {
            var checkStatusCount = 3;
            var checkBundleStateListWaitPeriod = commCheckPrepBundleFilesTimeout / 3;
            while (checkStatusCount > 0 && oRes != null && oRes.ResultCode == 3)
            {
                Thread.Sleep(checkBundleStateListWaitPeriod);
                oRes = DoFileWrite(matchingFiles);
                checkStatusCount--;
            }
        }
        if (oRes != null)
        {
            switch (oRes.ResultCode)
            {
                case 0:
                    writeOk = true;
                    break;
                case 3:
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceStillBusy()), MessageSeverity.Error, null);
                    writeOk = false;
                    break;
                default:
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileWriteFailed()), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.ResultCode));
                    writeOk = false;
                    break;
            }
        }
        else
        {
            writeOk = false;
        }
        return writeOk;
    }

    /// <summary>
    /// The MD5 check runs only when both _verifyEnabled and ConnectionTimeouts.DebugEnabled are
    /// true; otherwise the file counts as verified. The device returns a checksum of the written
    /// file, FileHashUtil hashes the local source, and the two are compared ignoring case.
    /// </summary>
    private bool FileVerify(string fileName, int fileHandle)
    {
        if (!_verifyEnabled)
        {
            return true;
        }
        else if (!ConnectionTimeouts.DebugEnabled)
        {
            return true;
        }
        var vfyok = false;
        var vfyFileType = VerifyType.VT_MD5;
        var data = new FVerifyData();
        data.SetFileHandle(fileHandle);
        data.SetVerifyType(vfyFileType);
        var oRes = DoFileVerify(data);
        if (oRes != null && oRes.GetResultCode() == 0)
        {
            OnBackupRestoreProgressChanged(ErrorMessages.VerifyRequestSucceeded(), DescribeFileError((FileErrorCode)oRes.GetResultCode()));
            var lsrcHash = FileHashUtil.ComputeFileHash(fileName, vfyFileType);
            if (FileHashUtil.AreEqualIgnoreCase(oRes.GetChecksum(), lsrcHash))
            {
                OnBackupRestoreProgressChanged(ErrorMessages.VerifySucceeded(), DescribeFileError((FileErrorCode)oRes.GetResultCode()));
                vfyok = true;
            }
            else
            {
                AddTraceMessage(ErrorMessages.VerifyHashMismatch(), MessageSeverity.Error, DescribeFileError((FileErrorCode)oRes.GetResultCode()));
            }
        }
        else
        {
            AddTraceMessage(ErrorMessages.VerifyRequestFailed(), MessageSeverity.Error, oRes != null ? DescribeFileError((FileErrorCode)oRes.GetResultCode()) : null);
        }
        return vfyok;
    }

    /// <summary>
    /// Asks the device to process the written bundle in the open context and, if the request is
    /// accepted, polls until processing finishes.
    /// </summary>
    private bool ProcessBundle(string bundlePath)
    {
        CheckRestoreCancellation(BundleWriteStep.FILEWRITTEN);
        var retVal = false;
        var data = new ProcessBundleData();
        data.ContextHdl(_ctxId);
        var oRes = DoBundleProcess(data);
        if (oRes != null && oRes.ResultCode() == 0)
        {
            OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStarted()), GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
            retVal = CheckBundleProcessState();
        }
        else if (oRes != null)
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStartFailed()), MessageSeverity.Error, GetStatusMessage((DeviceErrorCode2)oRes.ResultCode()));
        }
        else
        {
            AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStartFailed()), MessageSeverity.Error, null);
        }
        return retVal;
    }

    private bool CheckBundleProcessState()
    {
        ProcessBundle_Status tmpStatus;
        ProcessBundleStateResult oRes;
        int i;
        var retVal = false;
        var data = new ProcessBundleStateData();
        data.ContextHdl(_ctxId);
        var progressLevel = 0;
        i = 0;
        // Counts elapsed seconds as the backup preparation poll does, but with a strict limit.
        // Example: a timeout of 600 with an interval of 5 gives 120 polls, the last one at i =
        // 600.
        while (i < GetTimeout())
        {
            CheckRestoreCancellation(BundleWriteStep.FILEWRITTEN);
            Thread.Sleep(PollIntervalSeconds * 1000);
            i = i + PollIntervalSeconds;
            oRes = DoBundleProcessState(data);
            if (oRes != null && oRes.ResultCode == 0)
            {
                tmpStatus = oRes.ProcessBundleStatus;
                if (tmpStatus == ProcessBundle_Status.PRO_STATUS_SUCCESS)
                {
                    OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessSucceeded()), GetStatusMessage(tmpStatus));
                    retVal = true;
                    break;
                }
                if (tmpStatus == ProcessBundle_Status.PRO_STATUS_FAILED)
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessFailed()), MessageSeverity.Error, GetStatusMessage(tmpStatus));
                    break;
                }
                if (tmpStatus == ProcessBundle_Status.PRO_STATUS_INTERNAL_TIMEOUT)
                {
                    AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessTimeout()), MessageSeverity.Error, GetStatusMessage(tmpStatus));
                    break;
                }
                // With a 5 s interval and UpdateInterval at 30, every sixth intermediate poll
                // reports progress and resets the counter.
                _timer += PollIntervalSeconds;
                if (_timer >= UpdateInterval)
                {
                    OnBackupRestoreProgressChanged(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessRunning()), GetStatusMessage(tmpStatus));
                    progressLevel = CalcAndUpdateProcessProgressLevel(progressLevel, i, tmpStatus);
                    _timer = 0;
                }
            }
            else if (oRes != null)
            {
                // A nonzero result ends polling with false. A null result skips both branches, so
                // polling continues until the time limit.
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessFailed()), MessageSeverity.Error, GetStatusMessage(oRes.ProcessBundleStatus));
                break;
            }
        }
        return retVal;
    }

    /// <summary>
    /// Each Do helper wraps one ServiceClient call: it logs a ConnectionException and returns null
    /// instead, and callers treat null as a transport failure.
    /// </summary>
    private OpenLoadContextResult DoStartOpenLoadContext(OpenLoadContextData data)
    {
        OpenLoadContextResult oRes = null;
        try
        {
            oRes = _serviceClient.OpenLoadContext(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    /// <summary>
    /// With reportErrors false, the repeated polls in WaitForDeviceReady stay silent.
    /// </summary>
    private GetDeviceInfoResult DoGetDeviceInfo(GetDeviceInfoData data, bool reportErrors)
    {
        GetDeviceInfoResult oRes = null;
        try
        {
            oRes = _serviceClient.GetDeviceInfo(data);
        }
        catch (ConnectionException ex)
        {
            if (reportErrors)
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        return oRes;
    }

    private ProcessBundleResult DoBundleProcess(ProcessBundleData data)
    {
        ProcessBundleResult oRes = null;
        try
        {
            oRes = _serviceClient.ProcessBundle(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    /// <summary>
    /// Logs at Warning, not Error. CheckBundleProcessState keeps polling after the null this
    /// returns.
    /// </summary>
    private ProcessBundleStateResult DoBundleProcessState(ProcessBundleStateData data)
    {
        ProcessBundleStateResult oRes = null;
        try
        {
            oRes = _serviceClient.ProcessBundleState(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Warning, null);
        }
        return oRes;
    }

    private PrepBundleResult DoBundleBackupPrep(PrepBundleData data)
    {
        PrepBundleResult oRes = null;
        try
        {
            oRes = _serviceClient.PrepBundle(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private PrepBundleStateResult DoBundleBackupPrepState(PrepBundleStateData data)
    {
        PrepBundleStateResult oRes = null;
        try
        {
            oRes = _serviceClient.PrepBundleState(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    /// <summary>
    /// When the inner exception's message equals the connection-closed-by-device text, the close is
    /// reported as success: result code 0 plus an Info note. Any other ConnectionException yields
    /// null.
    /// </summary>
    private CloseLoadContextResult DoCloseLoadContext(CloseLoadContextData data)
    {
        CloseLoadContextResult oRes = null;
        try
        {
            oRes = _serviceClient.CloseLoadContext(data);
        }
        catch (ConnectionException ex)
        {
            if (ex.InnerException != null && ex.InnerException.Message == ErrorMessages.ConnectionClosedByDevice())
            {
                oRes = new CloseLoadContextResult();
                oRes.ResultCode = 0;
                AddTraceMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.LoadContextAlreadyClosed(), ex.Message), MessageSeverity.Info, null);
            }
            else
            {
                AddTraceMessage(ex.Message, MessageSeverity.Error, null);
            }
        }
        return oRes;
    }

    private RestartDeviceResult DoDeviceRestart(RestartDeviceData data)
    {
        RestartDeviceResult oRes = null;
        try
        {
            oRes = _serviceClient.RestartDevice(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private FOpenResult DoFileOpen(FOpenData data)
    {
        FOpenResult oRes = null;
        try
        {
            oRes = _serviceClient.OpenFile(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private FVerifyResult DoFileVerify(FVerifyData data)
    {
        FVerifyResult oRes = null;
        try
        {
            oRes = _serviceClient.VerifyFile(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private FReadResult DoBundleRead(FReadeData data)
    {
        FReadResult oRes = null;
        try
        {
            oRes = _serviceClient.ReadFile(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private FWriteResult DoFileWrite(FWriteData data)
    {
        FWriteResult oRes = null;
        try
        {
            oRes = _serviceClient.WriteFile(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    private FCloseResult DoFileClose(FCloseData data)
    {
        FCloseResult oRes = null;
        try
        {
            oRes = _serviceClient.CloseFile(data);
        }
        catch (ConnectionException ex)
        {
            AddTraceMessage(ex.Message, MessageSeverity.Error, null);
        }
        return oRes;
    }

    /// <summary>
    /// Only Ok yields the device-OK text; Error and every other code share the generic failure
    /// text.
    /// </summary>
    private string GetStatusMessage(DeviceErrorCode2 errorCode)
    {
        switch (errorCode)
        {
            case DeviceErrorCode2.Ok:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.DeviceOk());
            case DeviceErrorCode2.Error:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.OperationFailed());
            default:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.OperationFailed());
        }
    }

    /// <summary>
    /// Public and static, so other code can use it without an instance. Codes not listed fall back
    /// to the generic file error text.
    /// </summary>
    public static string DescribeFileError(FileErrorCode errorCode)
    {
        switch (errorCode)
        {
            case FileErrorCode.Ok:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileStatusOk());
            case FileErrorCode.Error:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorGeneric());
            case FileErrorCode.NotFound:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorNotFound());
            case FileErrorCode.AccessDenied:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorAccessDenied());
            case FileErrorCode.InvalidHandle:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorInvalidHandle());
            case FileErrorCode.NoSpace:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorNoSpace());
            case FileErrorCode.Busy:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorBusy());
            case FileErrorCode.InvalidPosition:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorInvalidPosition());
            default:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileErrorGeneric());
        }
    }

    /// <summary>
    /// Process status to text; values not listed read as failed.
    /// </summary>
    private string GetStatusMessage(ProcessBundle_Status status)
    {
        switch (status)
        {
            case ProcessBundle_Status.PRO_STATUS_IDLE:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusIdle());
            case ProcessBundle_Status.PRO_STATUS_EXTRACTING_FILES:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusExtracting());
            case ProcessBundle_Status.PRO_STATUS_CHECKING_PRECONDITIONS:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusCheckingPreconditions());
            case ProcessBundle_Status.PRO_STATUS_CREATING_RESTOREPOINT:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusCreatingRestorePoint());
            case ProcessBundle_Status.PRO_STATUS_UDATING:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusUpdating());
            case ProcessBundle_Status.PRO_STATUS_CLEANING_UP:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusCleaningUp());
            case ProcessBundle_Status.PRO_STATUS_SUCCESS:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusSuccess());
            case ProcessBundle_Status.PRO_STATUS_FAILED:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusFailed());
            case ProcessBundle_Status.PRO_STATUS_INTERNAL_TIMEOUT:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusTimeout());
            default:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.ProcessStatusFailed());
        }
    }

    /// <summary>
    /// Preparation status to text; values not listed read as failed.
    /// </summary>
    private string GetStatusMessage(PrepBundle_Status status)
    {
        switch (status)
        {
            case PrepBundle_Status.PRP_STATUS_IDLE:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusIdle());
            case PrepBundle_Status.PRP_STATUS_REQESTING_FILES:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusRequestingFiles());
            case PrepBundle_Status.PRP_STATUS_PACKING_FILES:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusPackingFiles());
            case PrepBundle_Status.PRP_STATUS_COPYING_FILES:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusCopyingFiles());
            case PrepBundle_Status.PRP_STATUS_CLEANING_UP:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusCleaningUp());
            case PrepBundle_Status.PRP_STATUS_SUCCESS:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusSuccess());
            case PrepBundle_Status.PRP_STATUS_FAILED:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusFailed());
            case PrepBundle_Status.PRP_STATUS_INTERNAL_TIMEOUT:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusTimeout());
            default:
                return string.Format(CultureInfo.CurrentCulture, ErrorMessages.PrepStatusFailed());
        }
    }

    /// <summary>
    /// Progress lines are trace messages at Info severity.
    /// </summary>
    private void OnBackupRestoreProgressChanged(string message, string detail)
    {
        AddTraceMessage(message, MessageSeverity.Info, detail);
    }

    /// <summary>
    /// Concatenates a string-table prefix, the message and, when detail is present, a string-table
    /// suffix. It formats the result with _parentProgressMessage and detail as arguments and passes
    /// the severity's integer value as the level. With no StatusSink, nothing is emitted.
    /// </summary>
    private void AddTraceMessage(string message, MessageSeverity severity, string detail)
    {
        if (StatusSink != null)
        {
            var level = (int)severity;
            if (string.IsNullOrEmpty(detail))
            {
                StatusSink(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897533) + message, _parentProgressMessage), level);
                return;
            }
            StatusSink(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897533) + message + StringTable.GetString(1032897513), _parentProgressMessage, detail), level);
        }
    }

    /// <summary>
    /// Runs once, guarded by _disposed. It disposes the session client only when disposing is true
    /// and marks the instance disposed either way.
    /// </summary>
    protected void ReleaseResources(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing && _serviceClient != null)
            {
                _serviceClient.Dispose();
                _serviceClient = null;
            }
            _disposed = true;
        }
    }

    /// <summary>
    /// Releases the session through ReleaseResources(true), then suppresses finalization.
    /// </summary>
    public void Dispose()
    {
        ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
}
