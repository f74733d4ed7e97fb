using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.SelvoLor.Services.DeviceAccessServices;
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
using PrepBundle_Status = Siemens.BT.BLLS.PrepBundle_Status;
using ProcessBundle_Status = Siemens.BT.BLLS.ProcessBundle_Status;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Threading;

#pragma warning disable SA1204 // Static elements must appear before instance elements
#pragma warning disable SA1201 // Elements must appear in the correct order

/// <summary>
/// This class provides services to download applications to the H1 Controller.
/// This device type is accessible only via IP.
/// Class is encapsulating the sequence to download an application (bundle) to an H1 controller.
/// It provides the specific steps for Open Load Context, the semaphore/lock, restart, etc...
/// </summary>
internal sealed class BundleDeployer : ILoadContextService, IDisposable
{
    /// <summary>
    /// The BACnet object type of the device object.
    /// </summary>
    private const uint DeviceObjectType = 8u;

    /// <summary>
    /// The BACnet property that holds the system status.
    /// </summary>
    private const int SystemStatusPropertyId = 112;

    /// <summary>
    /// The time in seconds to wait for a bundle operation to reach a final state.
    /// </summary>
    private const int BundleTimeoutSeconds = 300;

    /// <summary>
    /// The status value used when the device status is not known.
    /// </summary>
    private const EBACnetDeviceStatus UnknownDeviceStatus = (EBACnetDeviceStatus)65535;

    /// <summary>
    /// The service that controls the load context, bundle steps and the device restart.
    /// </summary>
    private LoadServiceSession loadService;

    /// <summary>
    /// The session that provides the read and write configuration services.
    /// </summary>
    private IAuthenticatedSession bundleProcessor;

    /// <summary>
    /// The service that replaces object names in the device.
    /// </summary>
    private IDiscoveryService discoveryService;

    /// <summary>
    /// The service that signs in to the device.
    /// </summary>
    private IPasswordChanger passwordChanger;

    /// <summary>
    /// The client used to check that the device is reachable.
    /// </summary>
    private BacnetThriftClient thriftClient;

    /// <summary>
    /// The callback used to report messages.
    /// </summary>
    private LogCallback logCallback;

    /// <summary>
    /// The port used for communication.
    /// </summary>
    private int port;

    /// <summary>
    /// The BACNet address of the target device.
    /// </summary>
    private int deviceAddress;

    /// <summary>
    /// The id of the device object.
    /// </summary>
    private int deviceObjectId;

    /// <summary>
    /// The token used to cancel the running operation.
    /// </summary>
    private CancellationToken cancellationToken;

    /// <summary>
    /// A value that indicates that the lock is hold by this instance and should be released when the download ends.
    /// </summary>
    private bool lockIsCheckedOut;

    /// <summary>
    /// The log path.
    /// </summary>
    private string situationLogPathLocal;

    /// <summary>
    /// The descriptive address of the device.
    /// </summary>
    private string descriptiveIpAddress;

    /// <summary>
    /// The progress delegate to report upload status.
    /// </summary>
    private ToggleHandler sendProgress;

    /// <summary>
    /// The last result code.
    /// </summary>
    private int resultCode;

    /// <summary>
    /// A value that indicates that the instance has been disposed.
    /// </summary>
    private bool isDisposed;

    /// <summary>
    /// Initializes a new instance of the <see cref="BundleDeployer"/> class.
    /// </summary>
    /// <param name="situationLogPath">The log path.</param>
    /// <param name="tempPath">The descriptive address of the device.</param>
    public BundleDeployer(string situationLogPath, string tempPath)
    {
        // The second argument is stored as the descriptive address and is passed as the address to
        // every session this instance creates.
        this.situationLogPathLocal = situationLogPath;
        this.descriptiveIpAddress = tempPath;
    }

    /// <summary>
    /// The steps of a deployment.
    /// </summary>
    public enum DeploymentStep : int
    {
        /// <summary>
        /// The numeric values are not used to sequence the steps; RunStateMachine picks each next
        /// step explicitly, so the order here does not match the execution order.
        /// </summary>
        Null = 0,
        LockSemaphore = 1,
        OpenLoadContext = 2,
        ConfigAppl = 3,
        WriteProperties = 4,
        WriteFile = 5,
        ActivateApplication = 6,
        ObjectNameReplace = 7,
        ReleaseSemaphore = 8,
        RestartDevice = 9,
        CloseLoadContext = 10,
    }

    /// <summary>
    /// Gets the result code.
    /// </summary>
    /// <returns>The result code.</returns>
    public int GetResultCode()
    {
        return this.resultCode;
    }

    private void SetResultCode(int value)
    {
        this.resultCode = value;
    }

    /// <summary>
    /// Gets the session that processes the bundle.
    /// </summary>
    /// <returns>The instance of <see cref="IAuthenticatedSession"/></returns>
    public IAuthenticatedSession GetBundleProcessor()
    {
        return this.bundleProcessor;
    }

    private void SetBundleProcessor(IAuthenticatedSession value)
    {
        this.bundleProcessor = value;
    }

    /// <summary>
    /// Initializes the services and attempts to connect to a device.
    /// </summary>
    /// <param name="callback">The notification callback used for informational call back to the caller.</param>
    /// <param name="isEmulator">A value that indicates whether the device is an emulator.</param>
    /// <param name="loginName">Name of the login.</param>
    /// <param name="password">The password.</param>
    /// <param name="connectionType">Type of the connection.</param>
    /// <param name="port">Port used for communication.</param>
    /// <param name="info">The device address as string.</param>
    /// <param name="landingIp">Network Adapter IP-Address as string that should be used.</param>
    /// <returns>A value that indicates that the device has been connected or not.</returns>
    public bool InitializeAndAttemptConnect(
        LogCallback callback,
        bool isEmulator,
        SecureString loginName,
        SecureString password,
        ConnectionType connectionType,
        int port,
        string info,
        string landingIp = null)
    {
        bool successful = true;
        this.logCallback = callback;
        this.port = port;
        // The device address must parse as an integer; any other text is reported and ends the
        // connection attempt with a ConnectionException instead of returning false.
        if (!int.TryParse(info, out int dabr))
        {
            this.ReportMessage(ErrorMessages.DeviceConnectFailedLog(), MessageSeverity.Error, null);
            throw new ConnectionException(ErrorMessages.DeviceConnectFailed());
        }

        this.deviceAddress = dabr;
        // The device object id is built from the fixed device object type and the parsed address,
        // and is later used to read the system status property.
        this.deviceObjectId = (int)FirmwareUpdateSession.MakeObjectId(DeviceObjectType, (uint)this.deviceAddress);
        string credentials = string.Empty;
        this.passwordChanger = new AuthenticationSession2(this.situationLogPathLocal);
        // Sign-in runs first and yields the credentials string that every following session uses;
        // if it fails, no service is created and false is returned.
        successful = this.passwordChanger.TryChangePassword(new ConnectionConfig(this.descriptiveIpAddress, connectionType, this.port, info, landingIp, true), loginName, password, callback, out credentials);
        if (successful)
        {
            // The services are created in this order and the chain stops at the first failure, so
            // later fields can stay null after a false result.
            successful = this.CreateLoadService(isEmulator, credentials, connectionType, this.port, info, landingIp)
                && this.CreateBundleProcessor(isEmulator, credentials, connectionType, this.port, info, landingIp)
                && this.StartCheckDeviceState()
                && this.CreateDiscoveryService(isEmulator, credentials, connectionType, this.port, info, landingIp);
        }

        return successful;
    }

    private bool StartCheckDeviceState()
    {
        // This check never returns false; an unreachable device ends the connection attempt with a
        // ConnectionException.
        this.thriftClient = new BacnetThriftClient(this.port, this.deviceAddress);
        if (!this.thriftClient.Open())
        {
            this.ReportMessage(ErrorMessages.DeviceConnectFailedLog(), MessageSeverity.Error, null);
            throw new ConnectionException(ErrorMessages.DeviceConnectFailed());
        }

        return true;
    }

    private bool CreateLoadService(bool isEmulator, string credentials, ConnectionType connectionType, int port, string info, string landingIp)
    {
        this.loadService = new LoadServiceSession();
        return this.loadService.Connect(
            this.descriptiveIpAddress,
            isEmulator,
            connectionType,
            port,
            info,
            credentials,
            landingIp);
    }

    private bool CreateDiscoveryService(bool isEmulator, string credentials, ConnectionType connectionType, int port, string info, string landingIp)
    {
        this.discoveryService = new NameReplacer();
        return this.discoveryService.StartDiscovery(
            this.descriptiveIpAddress,
            isEmulator,
            connectionType,
            port,
            info,
            credentials,
            landingIp);
    }

    private bool CreateBundleProcessor(bool isEmulator, string credentials, ConnectionType connectionType, int port, string info, string landingIp)
    {
        // The progress callback and cancellation token passed here are the ones set before this
        // call; on a first connection they are still null and None.
        this.bundleProcessor = new FirmwareUpdateSession(this.port, this.deviceAddress, this.situationLogPathLocal);
        this.bundleProcessor.LoginWithContext(
            this.sendProgress,
            this.logCallback,
            this.descriptiveIpAddress,
            isEmulator,
            credentials,
            connectionType,
            port,
            info,
            this.cancellationToken,
            landingIp);

        // The login result is not checked, so this step always reports success.
        return true;
    }

    /// <summary>
    /// Runs the whole deployment sequence.
    /// </summary>
    /// <param name="sessionInfo">The application data.</param>
    /// <param name="credentials">The login data.</param>
    /// <param name="options">The options of the deployment.</param>
    public void Deploy(SessionInfo sessionInfo, ConnectionCredentials2 credentials, SessionOptions options)
    {
        this.ApplyExecutionContext(options);
        this.ThrowIfCanceled();
        // A handle of -1 means no load context is open yet; BeginLoadContext overwrites it.
        int ctx = -1;
        this.DeployCore(sessionInfo, credentials, options, ref ctx);
    }

    /// <summary>
    /// Takes over the progress callback and the cancellation token.
    /// </summary>
    /// <param name="options">The options of the deployment.</param>
    public void ApplyExecutionContext(SessionOptions options)
    {
        this.sendProgress = options.GetProgressCallback();
        // Passing true tells the progress callback that an operation has started.
        this.sendProgress?.Invoke(true);
        this.cancellationToken = options.GetCancelToken();
    }

    /// <summary>
    /// Opens the context for a single step.
    /// </summary>
    /// <param name="credentials">The login data.</param>
    /// <param name="options">The options of the deployment.</param>
    /// <param name="ctx">The context handle.</param>
    /// <returns><c>true</c> if the operation was successful, otherwise <c>false</c></returns>
    public bool ExecuteSingleStep(ConnectionCredentials2 credentials, SessionOptions options, ref int ctx)
    {
        this.sendProgress = options.GetProgressCallback();
        this.sendProgress?.Invoke(true);
        this.cancellationToken = options.GetCancelToken();
        this.ThrowIfCanceled();
        // Unlike Deploy, this opens only the configuration context and leaves the semaphore and
        // load context to the caller.
        return ((IDeviceSession)this.GetBundleProcessor()).ExecuteContextOperation(ContextOperation.Default, ref ctx, false);
    }

    /// <summary>
    /// Writes a property.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    /// <param name="ctx">The context handle.</param>
    /// <returns><c>true</c> if the operation was successful, otherwise <c>false</c></returns>
    public bool WriteProperty(string name, string value, int ctx)
    {
        // A single property write goes through the session activation with the name and value as its
        // two arguments.
        return ((IDeviceSession)this.GetBundleProcessor()).TryOpenSession(name, value, ctx);
    }

    /// <summary>
    /// Opens a load context.
    /// </summary>
    /// <param name="operation">The type of the load context.</param>
    /// <param name="ctx">The context handle.</param>
    /// <returns><c>true</c> if the operation was successful, otherwise <c>false</c></returns>
    public bool BeginLoadContext(ContextOperation operation, ref int ctx)
    {
        OpenLoadContextData od = new OpenLoadContextData();
        od.LoadContextType((int)operation);
        // The IP timeout is used for every load context, since this device type is reached only
        // via IP.
        od.Timeout(ConnectionTimeouts.GetTimeoutForType(ConnectionType.ConnectionTypeIP));
        OpenLoadContextResult result = this.OpenLoadContext(od);
        // The handle is copied out even when the result code reports a failure.
        ctx = result.ContextHdl();
        return result.ResultCode() == 0;
    }

    /// <summary>
    /// Closes a load context.
    /// </summary>
    /// <param name="ctx">The context handle.</param>
    /// <returns><c>true</c> if the operation was successful, otherwise <c>false</c></returns>
    public bool EndLoadContext(ref int ctx)
    {
        CloseLoadContextData od = new CloseLoadContextData();
        od.ContextHdl = ctx;
        return this.CloseLoadContext(od).ResultCode == 0;
    }

    private void ThrowIfCanceled()
    {
        if (this.cancellationToken.IsCancellationRequested)
        {
            this.ReportMessage(ErrorMessages.OperationCanceled(), MessageSeverity.Warning, null);
            this.cancellationToken.ThrowIfCancellationRequested();
        }
    }

    /// <summary>
    /// Waits until the semaphore is acquired or the operation is canceled.
    /// </summary>
    public void WaitForSemaphore()
    {
        // A lock already held by this instance is not taken a second time, so one Release always
        // matches one wait.
        if (this.lockIsCheckedOut)
        {
            return;
        }

        // Without a real cancellation token or a shared gate the wait is skipped and the lock is
        // not marked as held, while the deployment still goes on.
        if (this.cancellationToken != CancellationToken.None && ConcurrencyLimiter.Gate != null)
        {
            int index = WaitHandle.WaitAny(new WaitHandle[] { ConcurrencyLimiter.Gate, this.cancellationToken.WaitHandle });
            // WaitAny returns 0 only when the gate is signalled; an index of 1 means cancellation,
            // which the next ThrowIfCanceled turns into an exception.
            this.lockIsCheckedOut = index == 0;
        }
    }

    /// <summary>
    /// Releases the semaphore if it is hold by this instance.
    /// </summary>
    public void ReleaseSemaphore2()
    {
        if (ConcurrencyLimiter.Gate != null && this.lockIsCheckedOut)
        {
            try
            {
                // A SemaphoreFullException is swallowed and leaves the flag set, so a later call
                // tries the release again.
                ConcurrencyLimiter.Gate.Release();
                this.lockIsCheckedOut = false;
            }
            catch (SemaphoreFullException)
            {
            }
        }
    }

    private bool DeployCore(SessionInfo sessionInfo, ConnectionCredentials2 credentials, SessionOptions options, ref int ctx)
    {
        try
        {
            // Starting at Null runs the full chain; this instance takes and releases the semaphore
            // itself and owns the load context.
            return this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.Null, ref ctx, false, false, false);
        }
        finally
        {
            // The finally block releases the lock even when a step throws; ReleaseSemaphore2 does
            // nothing if the ReleaseSemaphore step already released it.
            this.ReleaseSemaphore2();
        }
    }

    /// <summary>
    /// Executes a step and the steps that follow it.
    /// </summary>
    /// <param name="sessionInfo">The application data.</param>
    /// <param name="credentials">The login data.</param>
    /// <param name="options">The options of the deployment.</param>
    /// <param name="step">The step to execute.</param>
    /// <param name="ctx">The context handle.</param>
    /// <param name="semaphoreHandledByCaller">A value that indicates that the caller acquires and releases the semaphore.</param>
    /// <param name="contextIsExternal">A value that indicates that the load context is opened and closed by the caller.</param>
    /// <param name="contextOpened">A value that indicates that a load context has been opened.</param>
    /// <returns><c>true</c> if the operation was successful, otherwise <c>false</c></returns>
    public bool RunStateMachine(
        SessionInfo sessionInfo,
        ConnectionCredentials2 credentials,
        SessionOptions options,
        DeploymentStep step,
        ref int ctx,
        bool semaphoreHandledByCaller,
        bool contextIsExternal,
        bool contextOpened)
    {
        // Each step calls the next step recursively, so the result of the last step is passed back
        // up through every frame, and each frame runs the failure handling below.
        bool successful = false;
        bool openFailed = false;
        try
        {
            this.ThrowIfCanceled();
            switch (step)
            {
                case DeploymentStep.Null:
                case DeploymentStep.LockSemaphore:
                    this.logCallback = options.GetStatusCallback();
                    if (!semaphoreHandledByCaller)
                    {
                        this.WaitForSemaphore();
                    }

                    // This message is logged even when no lock was taken, for example when the
                    // caller handles it or the gate is missing.
                    this.ReportMessage(ErrorMessages.SemaphoreLocked(), MessageSeverity.Info, null);
                    successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.OpenLoadContext, ref ctx, semaphoreHandledByCaller, contextIsExternal, false);
                    break;
                case DeploymentStep.OpenLoadContext:
                    // An external context counts as already open, so this step succeeds without
                    // contacting the device.
                    successful = contextIsExternal;
                    if (!contextIsExternal)
                    {
                        successful = this.BeginLoadContext(ContextOperation.Download, ref ctx);
                        if (successful)
                        {
                            this.ReportMessage(ErrorMessages.LoadContextOpened(), MessageSeverity.Info, null);
                        }
                        else
                        {
                            openFailed = true;
                        }
                    }

                    if (successful)
                    {
                        contextOpened = true;
                        // When confirmed, configuration and property writes are skipped and the
                        // flow goes straight to writing the file.
                        DeploymentStep nextStep = options.GetConfirmed() ? DeploymentStep.WriteFile : DeploymentStep.ConfigAppl;
                        successful = this.RunStateMachine(sessionInfo, credentials, options, nextStep, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                    }

                    break;
                case DeploymentStep.ConfigAppl:
                    successful = ((IDeviceSession)this.GetBundleProcessor()).ExecuteContextOperation(ContextOperation.Download, ref ctx, sessionInfo.IsEnabled);
                    if (successful)
                    {
                        this.ReportMessage(ErrorMessages.ConfigurationApplied(), MessageSeverity.Info, null);
                        successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.WriteProperties, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                    }
                    else
                    {
                        openFailed = true;
                    }

                    break;
                case DeploymentStep.WriteProperties:
                    successful = ((IDeviceSession)this.GetBundleProcessor()).WriteProperties(this.deviceAddress, sessionInfo.Entries);
                    if (successful)
                    {
                        successful = ((IDeviceSession)this.GetBundleProcessor()).WriteProperties(this.deviceAddress, sessionInfo.Alternatives);
                        if (successful)
                        {
                            successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.WriteFile, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                        }
                    }

                    break;
                case DeploymentStep.WriteFile:
                    successful = ((IDeviceSession)this.GetBundleProcessor()).OpenNamedContext(options.GetDeviceName(), StringTable.Get(1032900396), ref ctx);
                    if (successful)
                    {
                        // The second file is written only when verify is set, and it uses the same
                        // context handle.
                        if (options.GetVerify())
                        {
                            successful = ((IDeviceSession)this.GetBundleProcessor()).OpenNamedContext(options.GetSourcePath(), StringTable.Get(1032900547), ref ctx);
                        }

                        if (successful)
                        {
                            // When confirmed, the flow skips name replacement and activation and
                            // goes straight to closing the context and restarting.
                            DeploymentStep nextStep = options.GetConfirmed() ? DeploymentStep.CloseLoadContext : DeploymentStep.ObjectNameReplace;
                            successful = this.RunStateMachine(sessionInfo, credentials, options, nextStep, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                        }
                    }

                    break;
                case DeploymentStep.ObjectNameReplace:
                    // Replacement runs only when there is a non-empty first list and the
                    // deployment is not confirmed; otherwise the step logs that there is nothing
                    // to replace and continues.
                    if (options.GetFileLists() != null && options.GetFileLists().Item1.Count > 0 && !options.GetConfirmed())
                    {
                        successful = this.discoveryService.FilterDiscoveredDevices(options.GetFileLists().Item1, options.GetFileLists().Item2);
                        if (successful)
                        {
                            this.ReportMessage(ErrorMessages.ObjectNamesReplaced(), MessageSeverity.Info, null);
                            successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.ReleaseSemaphore, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                        }
                        else
                        {
                            this.ReportMessage(ErrorMessages.ObjectNameReplaceFailed(), MessageSeverity.Error, null);
                        }
                    }
                    else
                    {
                        this.ReportMessage(ErrorMessages.NoObjectNamesToReplace(), MessageSeverity.Info, null);
                        successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.ReleaseSemaphore, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                    }

                    break;
                case DeploymentStep.ReleaseSemaphore:
                    // The lock is released before activation so that other deployments can proceed
                    // while this one finishes; the context stays open.
                    if (!semaphoreHandledByCaller)
                    {
                        this.ReleaseSemaphore2();
                    }

                    successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.ActivateApplication, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                    break;
                case DeploymentStep.ActivateApplication:
                    successful = ((IDeviceSession)this.GetBundleProcessor()).TryOpenSession(sessionInfo.Address, sessionInfo.Label, ctx);
                    if (successful)
                    {
                        this.ReportMessage(ErrorMessages.ApplicationActivated(), MessageSeverity.Info, null);
                        successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.CloseLoadContext, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                    }

                    break;
                case DeploymentStep.CloseLoadContext:
                    successful = contextIsExternal;
                    if (!contextIsExternal)
                    {
                        successful = this.EndLoadContext(ref ctx);
                        if (successful)
                        {
                            contextOpened = false;
                            this.ReportMessage(ErrorMessages.LoadContextClosed(), MessageSeverity.Info, null);
                            // The device is restarted only on the confirmed path; an unconfirmed
                            // deployment ends here with the device left running.
                            if (options.GetConfirmed())
                            {
                                successful = this.RunStateMachine(sessionInfo, credentials, options, DeploymentStep.RestartDevice, ref ctx, semaphoreHandledByCaller, contextIsExternal, contextOpened);
                            }
                        }
                    }

                    break;
                case DeploymentStep.RestartDevice:
                    // RestartDevice2 throws if the restart request fails and otherwise waits until
                    // the device reports DownloadRequired or Operational.
                    successful = this.RestartDevice2(new RestartDeviceData());
                    this.ReportMessage(ErrorMessages.DeviceRestarted(), MessageSeverity.Info, null);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(StringTable.Get(1032900598), step, null);
            }
        }
        catch (OperationCanceledException ex)
        {
            this.ReportMessage(ErrorMessages.OperationAborted(), MessageSeverity.Error, ex.Message);
            successful = false;
        }

        // Only the innermost failing frame reaches this point with successful false; it closes an
        // open context and throws, so outer frames never see false from a nested call.
        if (!successful && !contextIsExternal)
        {
            // A failure to close the context is ignored here so that the step failure is still the
            // exception that gets raised.
            if (contextOpened && this.EndLoadContext(ref ctx))
            {
                this.ReportMessage(ErrorMessages.LoadContextClosed(), MessageSeverity.Info, null);
            }

            if (openFailed)
            {
                throw new ConnectionException(ErrorMessages.StepFailedPrefix() + GetStepName(step) + ErrorMessages.OpenLoadContextFailedSuffix());
            }

            throw new ConnectionException(ErrorMessages.StepFailedPrefix() + GetStepName(step));
        }

        return successful;
    }

    private static string GetStepName(DeploymentStep step)
    {
        switch (step)
        {
            case DeploymentStep.LockSemaphore:
                return ErrorMessages.LockSemaphoreStep();
            case DeploymentStep.OpenLoadContext:
                return ErrorMessages.OpenLoadContextStep();
            case DeploymentStep.ConfigAppl:
                return ErrorMessages.ConfigApplStep();
            case DeploymentStep.WriteProperties:
                return ErrorMessages.WritePropertiesStep();
            case DeploymentStep.WriteFile:
                return ErrorMessages.WriteFileStep();
            case DeploymentStep.ActivateApplication:
                return ErrorMessages.ActivateApplicationStep();
            case DeploymentStep.ObjectNameReplace:
                return ErrorMessages.ObjectNameReplaceStep();
            case DeploymentStep.ReleaseSemaphore:
                return ErrorMessages.ReleaseSemaphoreStep();
            case DeploymentStep.CloseLoadContext:
                return ErrorMessages.CloseLoadContextStep();
            case DeploymentStep.RestartDevice:
                // The restart step is named with the DeviceRestarted message, so a restart failure
                // is reported with that text.
                return ErrorMessages.DeviceRestarted();
            default:
                throw new ArgumentOutOfRangeException(StringTable.Get(1032900577), step, null);
        }
    }

    private void ReportMessage(string message, MessageSeverity severity, string details)
    {
        if (this.logCallback != null)
        {
            int level = (int)severity;
            if (string.IsNullOrEmpty(details))
            {
                // The format string is a table prefix followed by the message, with the log path
                // as argument 0.
                this.logCallback(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + message, this.situationLogPathLocal), level);
                return;
            }

            // A message with details is always logged at Warning level, whatever severity was
            // passed in.
            this.logCallback(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + message + StringTable.Get(1032897513), this.situationLogPathLocal, details), (int)MessageSeverity.Warning);
        }
    }

    #region download separated in prepare, process and rollback

    /// <summary>
    /// Rolls back the previous download step.
    /// </summary>
    /// <param name="connection">The application to activate again.</param>
    public void RestorePreviousStep(ConnectionString connection)
    {
        EBACnetDeviceStatus originalStatus = UnknownDeviceStatus;
        int ctx = -1;
        bool successful = this.BeginLoadContext(ContextOperation.Download, ref ctx);
        this.CheckStepResult(successful, ErrorMessages.RestoreStep(), ErrorMessages.LoadContextOpened(), ErrorMessages.OpenLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);

        // first read the original state
        BundleItem statusItem = ((IDeviceSession)this.GetBundleProcessor()).GetBundleItem(this.deviceObjectId, SystemStatusPropertyId);
        // If the status cannot be read (null), the value stays Unknown; text that does not parse
        // as a status is also treated as Unknown.
        if (statusItem != null && !Enum.TryParse(statusItem.GetValue(), out originalStatus))
        {
            originalStatus = UnknownDeviceStatus;
        }

        // A device already in DownloadRequired skips both the configuration context and the final
        // activation.
        if (originalStatus != EBACnetDeviceStatus.DownloadRequired)
        {
            successful = ((IDeviceSession)this.GetBundleProcessor()).ExecuteContextOperation(ContextOperation.Download, ref ctx, false);
            this.CheckStepResult(successful, ErrorMessages.RestoreStep(), ErrorMessages.ConfigurationApplied(), ErrorMessages.ConfigApplStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
        }

        OpResult<int> executionIdResult = this.StartBundleRollback(ctx);
        successful = executionIdResult.IsSuccessful;
        // From this point the connection and original status are passed on, so a failed rollback
        // can reactivate the previous application.
        this.CheckStepResult(successful, ErrorMessages.RestoreStep(), ErrorMessages.RestoreStarted(), ErrorMessages.RestoreStep(), ctx, connection, originalStatus);

        List<RestorePrevStep_Status> finalRestorePrevStepStates = new List<RestorePrevStep_Status>() { RestorePrevStep_Status.PRO_STATUS_FAILED, RestorePrevStep_Status.PRO_STATUS_SUCCESS, RestorePrevStep_Status.PRO_STATUS_INTERNAL_TIMEOUT };
        // The rollback is polled until it reaches a final state or the 300-second budget runs out;
        // a timeout leaves a non-success state and fails the step.
        OpResult<RestorePrevStep_Status> actExecutionResult = AttemptUntilSatisfiedOrTimeout(() => this.PollBundleRollback(ctx), finalRestorePrevStepStates, BundleTimeoutSeconds);
        successful = actExecutionResult.IsSuccessful && actExecutionResult.ResultData == RestorePrevStep_Status.PRO_STATUS_SUCCESS;
        this.CheckStepResult(successful, ErrorMessages.RestoreStateStep(), ErrorMessages.RestoreFinished(), ErrorMessages.RestoreStep(), ctx, connection, originalStatus);

        // Activate bundle
        if (originalStatus != EBACnetDeviceStatus.DownloadRequired)
        {
            successful = ((IDeviceSession)this.GetBundleProcessor()).TryOpenSession(connection.Protocol, null, ctx);
            this.CheckStepResult(successful, ErrorMessages.RestoreStep(), ErrorMessages.ApplicationActivated(), ErrorMessages.ActivateApplicationStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
        }

        // Close Load Context
        successful = this.EndLoadContext(ref ctx);
        this.CheckStepResult(successful, ErrorMessages.RestoreStep(), ErrorMessages.LoadContextClosed(), ErrorMessages.CloseLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
    }

    /// <summary>
    /// Prepares the download.
    /// </summary>
    /// <param name="connection">The application data.</param>
    public void PrepareBundle(ConnectionString connection)
    {
        int ctx = -1;
        bool successful = this.BeginLoadContext(ContextOperation.Download, ref ctx);
        this.CheckStepResult(successful, ErrorMessages.PrepareBundleStep(), ErrorMessages.LoadContextOpened(), ErrorMessages.OpenLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);

        // Prepare bundle
        OpResult<int> executionIdResult = this.StartBundlePreparation(ctx);
        successful = executionIdResult.IsSuccessful;
        this.CheckStepResult(successful, ErrorMessages.PrepareBundleStep(), ErrorMessages.PrepareStarted(), ErrorMessages.PrepareStateStep(), ctx, default(ConnectionString), UnknownDeviceStatus);

        // FAILED and INTERNAL_TIMEOUT end the polling just like SUCCESS, but only SUCCESS counts
        // as a successful result.
        List<PrepBundle_Status> finalPrepBundleStates = new List<PrepBundle_Status>() { PrepBundle_Status.PRP_STATUS_FAILED, PrepBundle_Status.PRP_STATUS_SUCCESS, PrepBundle_Status.PRP_STATUS_INTERNAL_TIMEOUT };
        OpResult<PrepBundle_Status> actExecutionResult = AttemptUntilSatisfiedOrTimeout(() => this.PollBundlePreparation(ctx), finalPrepBundleStates, BundleTimeoutSeconds);
        successful = actExecutionResult.IsSuccessful && actExecutionResult.ResultData == PrepBundle_Status.PRP_STATUS_SUCCESS;
        this.CheckStepResult(successful, ErrorMessages.PrepareBundleStep(), ErrorMessages.PrepareFinished(), ErrorMessages.PrepareStateStep(), ctx, default(ConnectionString), UnknownDeviceStatus);

        // Close Load Context
        successful = this.EndLoadContext(ref ctx);
        this.CheckStepResult(successful, ErrorMessages.PrepareBundleStep(), ErrorMessages.LoadContextClosed(), ErrorMessages.CloseLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
    }

    /// <summary>
    /// Processes the bundle.
    /// </summary>
    /// <param name="connection">The application to activate.</param>
    public void ProcessBundle(ConnectionString connection)
    {
        EBACnetDeviceStatus originalStatus = UnknownDeviceStatus;
        int ctx = -1;
        bool successful = this.BeginLoadContext(ContextOperation.Download, ref ctx);
        this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.LoadContextOpened(), ErrorMessages.OpenLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);

        // first read the original state
        BundleItem statusItem = ((IDeviceSession)this.GetBundleProcessor()).GetBundleItem(this.deviceObjectId, SystemStatusPropertyId);
        // A null status item leaves the Unknown default; text that cannot be parsed is also mapped
        // to Unknown.
        if (statusItem != null && !Enum.TryParse(statusItem.GetValue(), out originalStatus))
        {
            originalStatus = UnknownDeviceStatus;
        }

        if (originalStatus != EBACnetDeviceStatus.DownloadRequired)
        {
            successful = ((IDeviceSession)this.GetBundleProcessor()).ExecuteContextOperation(ContextOperation.Download, ref ctx, false);
            this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.ConfigurationApplied(), ErrorMessages.ConfigApplStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
        }

        OpResult<int> executionIdResult = this.StartBundleProcessing(ctx);
        successful = executionIdResult.IsSuccessful;
        // The original status is passed along so that CheckStepResult can reactivate the
        // application when processing fails.
        this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.ProcessStarted(), ErrorMessages.ProcessStateStep(), ctx, connection, originalStatus);

        List<ProcessBundle_Status> finalProcBundleStates = new List<ProcessBundle_Status>() { ProcessBundle_Status.PRO_STATUS_FAILED, ProcessBundle_Status.PRO_STATUS_SUCCESS, ProcessBundle_Status.PRO_STATUS_INTERNAL_TIMEOUT };
        OpResult<ProcessBundle_Status> actExecutionResult = AttemptUntilSatisfiedOrTimeout(() => this.PollBundleProcessing(ctx), finalProcBundleStates, BundleTimeoutSeconds);
        successful = actExecutionResult.IsSuccessful && actExecutionResult.ResultData == ProcessBundle_Status.PRO_STATUS_SUCCESS;
        this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.ProcessFinished(), ErrorMessages.ProcessStateStep(), ctx, connection, originalStatus);

        // Activate bundle
        if (originalStatus != EBACnetDeviceStatus.DownloadRequired)
        {
            successful = ((IDeviceSession)this.GetBundleProcessor()).TryOpenSession(connection.Protocol, null, ctx);
            this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.ApplicationActivated(), ErrorMessages.ActivateApplicationStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
        }

        // Close Load Context
        successful = this.EndLoadContext(ref ctx);
        this.CheckStepResult(successful, ErrorMessages.ProcessBundleStep(), ErrorMessages.LoadContextClosed(), ErrorMessages.CloseLoadContextStep(), ctx, default(ConnectionString), UnknownDeviceStatus);
    }

    private void CheckStepResult(bool successful, string operation, string successMessage, string stepName, int ctx, ConnectionString connection, EBACnetDeviceStatus originalStatus)
    {
        if (successful)
        {
            this.ReportMessage(successMessage, MessageSeverity.Info, null);
            return;
        }

        // Reactivation is tried only for the process-state and restore steps, only if the device
        // was Operational and both connection parts are non-empty.
        if (stepName.Equals(ErrorMessages.ProcessStateStep(), StringComparison.OrdinalIgnoreCase) || stepName.Equals(ErrorMessages.RestoreStep(), StringComparison.OrdinalIgnoreCase))
        {
            if (originalStatus == EBACnetDeviceStatus.Operational && !string.IsNullOrEmpty(connection.Protocol) && !string.IsNullOrEmpty(connection.Endpoint))
            {
                successful = ((IDeviceSession)this.GetBundleProcessor()).TryOpenSession(connection.Protocol, null, ctx);
                if (successful)
                {
                    this.ReportMessage(ErrorMessages.ApplicationReactivated(), MessageSeverity.Info, null);
                }
            }
        }

        // The context is always closed before the exception is thrown, and any failure of that
        // close is ignored.
        this.EndLoadContext(ref ctx);
        throw new ConnectionException(string.Format(CultureInfo.InvariantCulture, ErrorMessages.StepFailedFormat(), operation, stepName));
    }
    #endregion

    #region OLC sub methods to reduce complexity
    /// <summary>
    /// The action is polled every 3 seconds until its result is in the given set or the budget is
    /// used up, for example 300 s means at most 100 attempts; a budget of 0 or less returns the
    /// initial failed result without polling.
    /// </summary>
    private static OpResult<T> AttemptUntilSatisfiedOrTimeout<T>(Func<OpResult<T>> repairAction, ICollection<T> continionOnExpoectedValues, int toutSeconds)
    {
        // If the budget runs out, the last polled reply is returned, not this default.
        OpResult<T> reply = OpResult.GetFailed(default(T), string.Empty);
        int secs = toutSeconds;
        while (secs > 0)
        {
            reply = repairAction();
            if (continionOnExpoectedValues.Contains(reply.ResultData))
            {
                break;
            }
            else
            {
                if (secs > 0)
                {
                    secs -= 3;
                    Thread.Sleep(3000);
                }
            }
        }

        return reply;
    }

    private OpResult<int> StartBundleRollback(int ctx)
    {
        RestorePrevStepData param = new RestorePrevStepData();
        param.ContextHdl = ctx;

        RestorePrevStepResult restorePrevStepResult = this.DownloadHelperRestorePrevStep(param);
        if (restorePrevStepResult != null && restorePrevStepResult.ResultCode == 0)
        {
            // On success the returned value is the result code, which is 0, not an execution id.
            return OpResult.GetSuccess(restorePrevStepResult.ResultCode, string.Empty);
        }

        return OpResult.GetFailed(-1, string.Empty);
    }

    private OpResult<RestorePrevStep_Status> PollBundleRollback(int ctx)
    {
        RestorePrevStepStateData param = new RestorePrevStepStateData();
        param.ContextHdl = ctx;

        RestorePrevStepStateResult reply = this.SendRestorePrevStepState(param);
        if (reply != null && reply.ResultCode == 0)
        {
            return OpResult.GetSuccess(reply.RestorePrevStepStatus, string.Empty);
        }
        else
        {
            // A failed reply still carries the reported status, so a final status can end the
            // polling even when the result code is non-zero.
            return OpResult.GetFailed(reply.RestorePrevStepStatus, string.Empty);
        }
    }

    private OpResult<int> StartBundlePreparation(int ctx)
    {
        PrepBundleData param = new PrepBundleData();
        param.ContextHdl(ctx);

        PrepBundleResult prepBundleResult = this.DownloadHelperPrepBundle(param);
        if (prepBundleResult != null && prepBundleResult.ResultCode() == 0)
        {
            return OpResult.GetSuccess(prepBundleResult.ResultCode(), string.Empty);
        }

        return OpResult.GetFailed(-1, string.Empty);
    }

    private OpResult<PrepBundle_Status> PollBundlePreparation(int ctx)
    {
        PrepBundleStateData param = new PrepBundleStateData();
        param.ContextHdl(ctx);

        PrepBundleStateResult reply = this.DownloadHelperGetStatePrepBundle(param);
        if (reply != null && reply.ResultCode() == 0)
        {
            return OpResult.GetSuccess(reply.PrepBackupBundleStatus(), string.Empty);
        }
        else
        {
            return OpResult.GetFailed(reply.PrepBackupBundleStatus(), string.Empty);
        }
    }

    private OpResult<int> StartBundleProcessing(int ctx)
    {
        ProcessBundleData param = new ProcessBundleData();
        param.ContextHdl(ctx);

        ProcessBundleResult procBundleResult = this.DownloadHelperProcessBundle(param);
        if (procBundleResult != null && procBundleResult.ResultCode() == 0)
        {
            return OpResult.GetSuccess(procBundleResult.ResultCode(), string.Empty);
        }

        return OpResult.GetFailed(-1, string.Empty);
    }

    private OpResult<ProcessBundle_Status> PollBundleProcessing(int ctx)
    {
        ProcessBundleStateData param = new ProcessBundleStateData();
        param.ContextHdl(ctx);

        ProcessBundleStateResult reply = this.DownloadHelperGetStateProcessBundle(param);
        if (reply != null && reply.ResultCode == 0)
        {
            return OpResult.GetSuccess((ProcessBundle_Status)reply.ProcessLoadBundleStatus, string.Empty);
        }
        else
        {
            return OpResult.GetFailed((ProcessBundle_Status)reply.ProcessLoadBundleStatus, string.Empty);
        }
    }
    #endregion

    /// <summary>
    /// Reads the status of the load service.
    /// </summary>
    /// <returns>The status.</returns>
    public string ReadStatus()
    {
        return this.loadService.ReadStatus();
    }

    #region clean up stuff

    /// <summary>
    /// Clean up all resources.
    /// </summary>
    private void DisposeResources()
    {
        if (this.bundleProcessor != null)
        {
            this.bundleProcessor.Dispose();
        }

        if (this.loadService != null)
        {
            this.loadService.Dispose();
        }

        if (this.discoveryService != null)
        {
            this.discoveryService.Dispose();
        }

        if (this.passwordChanger != null)
        {
            this.passwordChanger.Dispose();
        }
    }
    #endregion

    #region Extracted calls from BacnetDataModel
    /// <summary>
    /// Open Load Context
    /// </summary>
    /// <param name="od">The Open Load Context data.</param>
    /// <returns>
    /// The Open Load Context result.
    /// </returns>
    public OpenLoadContextResult OpenLoadContext(OpenLoadContextData od)
    {
        return this.loadService.OpenLoadContext(od);
    }

    /// <summary>
    /// Close Load Context
    /// </summary>
    /// <param name="od">The Close Load Context data.</param>
    /// <returns>
    /// The Close Load Context result.
    /// </returns>
    public CloseLoadContextResult CloseLoadContext(CloseLoadContextData od)
    {
        return this.loadService.CloseLoadContext(od);
    }

    /// <summary>
    /// Restart device
    /// </summary>
    /// <param name="od">The Restart Device data.</param>
    /// <returns>
    ///   <c>true</c> if the operation was successful, otherwise <c>false</c>
    /// </returns>
    public bool RestartDevice2(RestartDeviceData od)
    {
        // A non-zero result code throws instead of returning false, so the restart step fails
        // through an exception.
        if (this.loadService.RestartDevice(od).ResultCode != 0)
        {
            throw new ConnectionException(ErrorMessages.RestartDeviceFailed());
        }

        // Success means the device came back in either DownloadRequired or Operational state.
        return ((IDeviceSession)this.bundleProcessor).SetDeviceStatuses(new EBACnetDeviceStatus[] { EBACnetDeviceStatus.DownloadRequired, EBACnetDeviceStatus.Operational });
    }

    /// <summary>
    /// Get state of last download step
    /// </summary>
    /// <param name="od">The Prepare Bundle State data.</param>
    /// <returns>
    /// The Prepare Bundle State Result data.
    /// </returns>
    public string GetConnectionName()
    {
        return this.descriptiveIpAddress;
    }

    bool ILoadContextService.Connect(LogCallback logCallback, bool secure, SecureString userName, SecureString password, ConnectionType connectionType, int port, string address, string adapter)
    {
        return InitializeAndAttemptConnect(logCallback, secure, userName, password, connectionType, port, address, adapter);
    }

    PrepBundleStateResult ILoadContextService.GetPrepBundleState(PrepBundleStateData data)
    {
        return DownloadHelperGetStatePrepBundle(data);
    }

    PrepBundleResult ILoadContextService.PrepBundle(PrepBundleData data)
    {
        return DownloadHelperPrepBundle(data);
    }

    ProcessBundleStateResult ILoadContextService.GetProcessBundleState(ProcessBundleStateData data)
    {
        return DownloadHelperGetStateProcessBundle(data);
    }

    ProcessBundleResult ILoadContextService.ProcessBundle(ProcessBundleData data)
    {
        return DownloadHelperProcessBundle(data);
    }

    RestorePrevStepResult ILoadContextService.RestorePrevStep(RestorePrevStepData data)
    {
        return DownloadHelperRestorePrevStep(data);
    }

    public PrepBundleStateResult DownloadHelperGetStatePrepBundle(PrepBundleStateData od)
    {
        return this.loadService.PrepBundleState(od);
    }

    /// <summary>
    /// Execute Perform bundle preparation
    /// </summary>
    /// <param name="od">The Prepare Bundle data.</param>
    /// <returns>
    /// The Prepare Bundle result data.
    /// </returns>
    public PrepBundleResult DownloadHelperPrepBundle(PrepBundleData od)
    {
        return this.loadService.PrepBundle(od);
    }

    /// <summary>
    /// Get state of last download step
    /// </summary>
    /// <param name="od">The Process Bundle State data.</param>
    /// <returns>
    /// The Process Bundle State result data.
    /// </returns>
    public ProcessBundleStateResult DownloadHelperGetStateProcessBundle(ProcessBundleStateData od)
    {
        return this.loadService.ProcessBundleState(od);
    }

    /// <summary>
    /// Execute Perform bundle process
    /// </summary>
    /// <param name="od">The Process Bundle data.</param>
    /// <returns>
    /// The Process Bundle result data.
    /// </returns>
    public ProcessBundleResult DownloadHelperProcessBundle(ProcessBundleData od)
    {
        return this.loadService.ProcessBundle(od);
    }

    /// <summary>
    /// Roll back previous step
    /// </summary>
    /// <param name="od">The Restore Previous Step data.</param>
    /// <returns>
    /// The Restore Previous Step result data.
    /// </returns>
    public RestorePrevStepResult DownloadHelperRestorePrevStep(RestorePrevStepData od)
    {
        return this.loadService.RestorePrevStep(od);
    }

    /// <summary>
    /// Get state of last download step
    /// </summary>
    /// <param name="od">The Restore Previous Step State data.</param>
    /// <returns>
    /// The Restore Previous Step State result data.
    /// </returns>
    public RestorePrevStepStateResult SendRestorePrevStepState(RestorePrevStepStateData od)
    {
        return this.loadService.RestorePrevStepState(od);
    }
    #endregion

    /// <summary>
    /// The entry point of clean up.
    /// </summary>
    /// <param name="disposing">
    /// A value that indicates whether to clean up.
    /// </param>
    protected void DisposeCore(bool disposing)
    {
        // Repeated calls are ignored, so each service is disposed at most once.
        if (this.isDisposed)
        {
            return;
        }

        if (disposing)
        {
            // The Thrift client is not among the disposed resources.
            this.DisposeResources();
        }

        this.isDisposed = true;
    }

    /// <summary>
    /// Clean up all resources.
    /// </summary>
    public void Dispose()
    {
        this.DisposeCore(true);
        GC.SuppressFinalize(this);
    }
}
