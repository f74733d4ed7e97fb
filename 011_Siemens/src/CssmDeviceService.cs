/*
 * Talks to a device server through a client object and runs multi-step download sequences on a
 * controller. Connect builds the client in _controller and checks the credentials, and every other
 * device call needs that client to exist. Each device call goes through SendToServer, which
 * retries after timeouts and calls RecoveryAction when the service is busy. Afterwards, each
 * wrapper fills in an empty error text from a resource message. The full and patch downloads chain
 * these calls in a fixed order: lock, update last action, clear or apply, poll until online, then
 * unlock, with a finally block that releases a held lock. Progress and errors go to the handler
 * stored by Connect, and Dispose releases the client.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Basics.Interfaces;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.SDU1.Connections;
using Siemens.SelvoLor.SDU1.Connections.Win;
using Siemens.SelvoLor.SDUDefinitions;
using Siemens.BT.CSSM;
using System;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Threading;

#region Client Server API

/// <summary>
/// ClientServer Service wrapper
/// </summary>
internal sealed partial class CssmDeviceService : ICssmClient, IDisposable
{
    /// <summary>
    /// Set by each Connect call and cleared by Close; every wrapper method reads it, so calling
    /// them before Connect or after Dispose fails on a null reference.
    /// </summary>
    private CssmClient _controller;
    /// <summary>
    /// Stored by Connect; DispatchMessage sends nothing while it is null.
    /// </summary>
    private LogCallback _downloadProgressHandler;
    /// <summary>
    /// Called by SendToServer when a reply shows a busy service or carries the default label; null
    /// means such replies are returned unchanged.
    /// </summary>
    internal Func<OpResult<bool>> RecoveryAction;
    /// <summary>
    /// Passed by DispatchMessage as the first format argument of every message.
    /// </summary>
    private string _loggingDetails;
    /// <summary>
    /// Makes ReleaseResources run only once.
    /// </summary>
    private bool _disposed = false;

    public CssmDeviceService(string logingDetails)
    {
        this._loggingDetails = logingDetails;
    }

    /// <summary>
    /// connect to device
    /// </summary>
    /// <returns></returns>
    public OpResult<bool> Connect(
        LogCallback downloadProgressHandler,
        ConnectionConfig connectionConfig,
        SecureString userPw,
        SecureString adminPw)
    {
        // Starts as success and is replaced only on the two failure paths below.
        OpResult<bool> connectResult = new OpResult<bool>(true, true, string.Empty);

        this._downloadProgressHandler = downloadProgressHandler;

        // create connection to server
        OpResult<TransportErrorCode> transportErrorCodeResult;
        // Each call builds a fresh client and replaces the reference in _controller, so the
        // download methods always work on the connection made here.
        _controller = new CssmClient();
        OpResult<bool> ccsConnectResult = _controller.Initialize(connectionConfig);
        if (ccsConnectResult.IsSuccessful)
        {
            // A credential check is part of connecting; its transport result decides whether the
            // connect counts as successful.
            transportErrorCodeResult = _controller.ValidateCredentials(userPw, adminPw);
            // A failed transport call and a successful call that reports NotConnected are both
            // treated as a failed connect.
            if (!transportErrorCodeResult.IsSuccessful ||
                (transportErrorCodeResult.IsSuccessful && (transportErrorCodeResult.ResultData == TransportErrorCode.NotConnected)))
            {
                DispatchMessage(ErrorMessages.SDU_ConnectLoadDirInfoResult_Failed, MessageSeverity.Error, null);
                DispatchMessage(ErrorMessages.SDU_Reconnecting, MessageSeverity.Error, null);
                connectResult = OpResult.GetFailed<bool>(false, transportErrorCodeResult.Exception, ErrorMessages.SDU_CannotConnect);
            }
        }
        else
        {
            // When Initialize fails, its own exception and message are passed on and no
            // credentials are sent.
            connectResult = OpResult.GetFailed<bool>(false, ccsConnectResult.Exception, ccsConnectResult.Message);
        }

        return connectResult;
    }

    /// <summary>
    /// Set Logging on/off
    /// </summary>
    public bool LogApiEnabled
    {
        get
        {
            // Reads the client's authenticated flag, so this property needs Connect to have run
            // first.
            return _controller.GetAuthenticated();
        }
        set
        {
            _controller.SetAuthenticated(value);
        }
    }

    /// <summary>
    /// Set the action used to reconnect to the device
    /// </summary>
    /// <param name="recoveryAction">Reconnect action</param>
    /// <returns>Result of operation</returns>
    public OpResult<bool> SetRecoveryAction(Func<OpResult<bool>> recoveryAction)
    {
        // Always reports success; passing null turns recovery off in SendToServer.
        RecoveryAction = recoveryAction;
        return new OpResult<bool>(true, true, string.Empty);
    }


    #region System Calls
    public OpResult<string> GetAssemblyVersion()
    {
        // Needs a client created by Connect.
        return _controller.GetServerVersion();
    }

    public OpResult<TransportErrorCode> SetPassword(ConnectionCredentials3 credentials)
    {
        // Without a client no call is made and a GeneralError result is returned; credentials
        // itself must not be null.
        return _controller?.ValidateCredentials(credentials.GetPassword(), credentials.GetPassphrase()) ?? new OpResult<TransportErrorCode>(false, TransportErrorCode.GeneralError, MessageResource.WIN_405_Text);
    }


    /// <summary>
    /// Execute full download
    /// </summary>
    /// <param name="credentials">Connection detail</param>
    /// <returns>Result of operation</returns>
    public OpResult<bool> ExecuteFullDownload(ConnectionCredentials3 credentials)
    {
        // Runs connect, lock, last-action update, clear, state polling and unlock in order; each
        // step after the lock runs only when the previous server result code was 0.
        bool isSuccessful = false;
        // Stays -1 until the lock reply supplies the token that every later request carries.
        int lockCookie = -1;
        string message = string.Empty;
        // True from a granted lock until the unlock step is sent; finally gives a held lock back.
        bool lockHeld = false;

        OpResult<bool> result = new OpResult<bool>(true, true, string.Empty);
        try
        {
            // Reconnects with the handler already stored, so progress messages keep going to the
            // same handler while the client is replaced.
            OpResult<bool> setActionResult = Connect(this._downloadProgressHandler, credentials.GetDeviceAddress(), credentials.GetPassword(), credentials.GetPassphrase());
            if (!setActionResult.IsSuccessful)
            {
                return OpResult.GetFailed<bool>(false, setActionResult.Exception, setActionResult.Message);
            }

            // 7.	SDU1 Client triggers server to Lock Device
            OpResult<LockDeviceResult> lockDeviceResult1 = this.LockDevice(new LockDeviceData());
            // Returning here leaves lockHeld false, so the finally block sends no unlock for a
            // lock that was never granted.
            if (!lockDeviceResult1.IsSuccessful)
            {
                return OpResult.GetFailed<bool>(false, lockDeviceResult1.Exception, lockDeviceResult1.Message);
            }

            // 8.   SDU1 Service sets the correct lock
            lockCookie = lockDeviceResult1.ResultData.CssmToken;
            // A result code of 0 means the lock was granted; any other code skips every later step
            // and leads to the failure built near the end.
            isSuccessful = lockDeviceResult1.ResultData.ResultCode.GetErrCode() == 0;
            lockHeld = isSuccessful;
            // The message tracks the error text of the latest step, and that text is formatted
            // into the final failure.
            message = lockDeviceResult1.ResultData.ResultCode.GetErrText();

            //9.	SDU1 Client triggers server to Update the last action
            if (isSuccessful)
            {
                UpdateLastActionData updateLastActionData = new UpdateLastActionData();
                updateLastActionData.SetCssmToken(lockCookie);
                const Siemens.SelvoLor.SDUDefinitions.BADefs.ELast_Action bLast_Action = Siemens.SelvoLor.SDUDefinitions.BADefs.ELast_Action.FullLoad;
                // The server receives the enum member's name as text.
                updateLastActionData.SetLastActionString(bLast_Action.ToString());
                //10.	SDU1 Service updates the last action
                OpResult<UpdateLastActionResult> updateLastActionResult1 = this.UpdateLastAction(updateLastActionData);
                if (!updateLastActionResult1.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, updateLastActionResult1.Exception, updateLastActionResult1.Message);
                }
                // A nonzero code skips the clear, the polling and the unlock, and the finally
                // block then releases the lock.
                isSuccessful = updateLastActionResult1.ResultData.GetResultCode().GetErrCode() == 0;
                message = updateLastActionResult1.ResultData.GetResultCode().GetErrText();
            }

            //11.	SDU1 Client triggers server to clear the controller
            //12.	SDU1 Service clears the Controller.
            if (isSuccessful)
            {
                ClearAppData clearAppData = new ClearAppData();
                clearAppData.SetCssmToken(lockCookie);
                OpResult<ClearAppResult> clearAppResult = this.ClearApp(clearAppData);
                if (!clearAppResult.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, clearAppResult.Exception, clearAppResult.Message);
                }
                // The message is not updated here, so a failed clear is reported with the text
                // left by the previous step.
                isSuccessful = clearAppResult.ResultData.GetResultCode().GetErrCode() == 0;
            }

            // 20.	SDU1 Server understands download is successful
            if (isSuccessful)
            {
                // Blocks while the device state is polled; a failed poll returns early, and the
                // finally block still unlocks.
                OpResult<bool> checkDeviceStateResult2 = this.CheckDeviceState(lockCookie);
                if (!checkDeviceStateResult2.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, checkDeviceStateResult2.Exception, checkDeviceStateResult2.Message);
                }
                isSuccessful = true;
            }

            //21.	SDU1 Client triggers server to unlock device
            //22.	SDU1 Service unlocks device
            if (isSuccessful)
            {
                UnlockDeviceData unlockDeviceData = new UnlockDeviceData();
                unlockDeviceData.SetCssmToken(lockCookie);
                // Cleared before the call so the finally block does not send a second unlock, even
                // if this unlock fails or throws.
                lockHeld = false;
                OpResult<UnlockDeviceResult> unlockDeviceResult =
                    this.UnlockDevice(unlockDeviceData);
                if (!unlockDeviceResult.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, unlockDeviceResult.Exception, unlockDeviceResult.Message);
                }
                isSuccessful = unlockDeviceResult.ResultData.GetResultCode().GetErrCode() == 0;
                message = unlockDeviceResult.ResultData.GetResultCode().GetErrText();
            }

            if (!isSuccessful)
            {
                // The user name and the last error text fill the format resource; the result's own
                // message stays empty.
                result = OpResult.GetFailed<bool>(false, new ConnectionException(string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_ProtocolDownloadFailed, credentials.GetUserName(), message)), string.Empty);
            }
        }
        catch (ConnectionException exception)
        {
            // Only ConnectionException is caught here; any other exception propagates once the
            // finally block has run.
            this.DispatchMessage(exception.ToString(), MessageSeverity.Error, null);
            result = OpResult.GetFailed<bool>(false, exception, exception.Message);
        }
        finally
        {
            // A step after the lock failed or returned early, so the lock is given back here.
            if (lockHeld)
            {
                // Runs after any early return from the try block, so a granted lock is released on
                // every exit path; this unlock's result is ignored.
                UnlockDeviceData unlockDeviceData = new UnlockDeviceData();
                unlockDeviceData.SetCssmToken(lockCookie);
                this.UnlockDevice(unlockDeviceData);
            }
        }

        return result;
    }

    /// <summary>
    /// Same sequence as the full download, except that the clear is replaced by a bundle transfer
    /// plus an event, and the unlock happens only in the finally block.
    /// </summary>
    public OpResult<bool> ExecutePatchDownload(ConnectionCredentials3 credentials, string patchFile)
    {
        bool isSuccessful;
        int lockCookie = -1;
        isSuccessful = false;
        string message = string.Empty;
        OpResult<bool> result = new OpResult<bool>(true, true, string.Empty);
        // Stays true from a granted lock to the end, so the finally block is the single place
        // where the lock is released.
        bool cSSM_LockAquired = false;

        try
        {
            OpResult<bool> setActionResult = this.Connect(this._downloadProgressHandler, credentials.GetDeviceAddress(), credentials.GetPassword(), credentials.GetPassphrase());
            if (!setActionResult.IsSuccessful)
            {
                return OpResult.GetFailed<bool>(false, setActionResult.Exception, setActionResult.Message);
            }

            // 7.	SDU1 Client triggers server to Lock Device
            OpResult<LockDeviceResult> lockDeviceResult1 = this.LockDevice(new LockDeviceData());
            if (!lockDeviceResult1.IsSuccessful)
            {
                return OpResult.GetFailed<bool>(false, lockDeviceResult1.Exception, lockDeviceResult1.Message);
            }

            // 8.   SDU1 Service sets the correct lock
            lockCookie = lockDeviceResult1.ResultData.CssmToken;
            // Unlike the full download, this flag also gates the finally block, so a granted lock
            // is released whatever happens later.
            cSSM_LockAquired = lockDeviceResult1.ResultData.ResultCode.GetErrCode() == 0;
            message = lockDeviceResult1.ResultData.ResultCode.GetErrText();

            //9.	SDU1 Client triggers server to Update the last action
            if (cSSM_LockAquired)
            {
                UpdateLastActionData updateLastActionData = new UpdateLastActionData();
                updateLastActionData.SetCssmToken(lockCookie);
                const Siemens.SelvoLor.SDUDefinitions.BADefs.ELast_Action bLast_Action = Siemens.SelvoLor.SDUDefinitions.BADefs.ELast_Action.DeltaLoad;
                updateLastActionData.SetLastActionString(bLast_Action.ToString());
                //10.	SDU1 Service updates the last action
                OpResult<UpdateLastActionResult> updateLastActionResult1 = this.UpdateLastAction(updateLastActionData);
                if (!updateLastActionResult1.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, updateLastActionResult1.Exception, updateLastActionResult1.Message);
                }
                // Either code 0 or code 999 lets the sequence continue.
                isSuccessful = updateLastActionResult1.ResultData.GetResultCode().GetErrCode() == 0 || updateLastActionResult1.ResultData.GetResultCode().GetErrCode() == 999;
                message = updateLastActionResult1.ResultData.GetResultCode().GetErrText();
            }

            // 11.   SDU1 Client triggers server to do the patch download into the controller
            // 12.   SDU1 Server does the actual Patch download
            if (isSuccessful)
            {
                // A separate transfer object is built from the device address's connection type
                // and secure flag, and the using block disposes it.
                using (IDeviceController patchDownload = new BundleTransferService(credentials.GetDeviceAddress().GetConnectionType(), credentials.GetDeviceAddress().GetUseSecure(), false, null))
                {
                    // The transfer receives the lock token; false skips the event and the polling.
                    isSuccessful = patchDownload.TryApplyState(credentials, patchFile, lockCookie);
                }
            }

            //13.	SDU1 Client triggers server to Perform device update
            if (isSuccessful)
            {
                // The event carries the lock token, a type value and load-full parameters.
                EventData eventData = new EventData();
                eventData.SetCssmToken(lockCookie);
                eventData.SetType(10);
                EventParms eventParms = new EventParms();
                EP_Load_Full ep_Load_Full = new EP_Load_Full();
                eventParms.SetLoadFull(ep_Load_Full);
                eventData.SetParms(eventParms);
                OpResult<EventResult> eventResult = this.Event(eventData);
                if (!eventResult.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, eventResult.Exception, eventResult.Message);
                }
                isSuccessful = eventResult.ResultData.GetResultCode().GetErrCode() == 0;
                message = eventResult.ResultData.GetResultCode().GetErrText();
            }

            // 20.	SDU1 Server understands download is successful
            if (isSuccessful)
            {
                // A failed poll returns early; the finally block then unlocks.
                OpResult<bool> checkDeviceStateResult2 = this.CheckDeviceState(lockCookie);
                if (!checkDeviceStateResult2.IsSuccessful)
                {
                    return OpResult.GetFailed<bool>(false, checkDeviceStateResult2.Exception, checkDeviceStateResult2.Message);
                }
                isSuccessful = true;
            }

            if (!isSuccessful)
            {
                // When the lock was not granted, isSuccessful is still false, so this failure
                // carries the lock's error text.
                return OpResult.GetFailed<bool>(
                    false,
                    new ConnectionException(
                        string.Format(
                            CultureInfo.CurrentCulture,
                            ErrorMessages.SDU_ProtocolDownloadFailed,
                            credentials.GetUserName(),
                            message)),
                    string.Empty);
            }
        }
        catch (ConnectionException exception)
        {
            this.DispatchMessage(exception.ToString(), MessageSeverity.Error, null);
            // The finally block still runs after this return and releases a granted lock.
            return OpResult.GetFailed<bool>(false, exception, exception.Message);
        }
        finally
        {
            // ensure to remove the stored lock on the controller app
            if (cSSM_LockAquired)
            {
                UnlockDeviceData unlockDeviceData = new UnlockDeviceData();
                unlockDeviceData.SetCssmToken(lockCookie);
                // Unlike the full download, this unlock's result is checked.
                OpResult<UnlockDeviceResult> unlockDeviceResult = this.UnlockDevice(unlockDeviceData);
                if (!unlockDeviceResult.IsSuccessful)
                {
                    // A return inside try or catch has already fixed its value, so this failure
                    // reaches the caller only through the final return statement.
                    result = OpResult.GetFailed<bool>(false, unlockDeviceResult.Exception, unlockDeviceResult.Message);
                }
            }
        }

        return result;
    }
    #endregion

    /// <summary>
    /// Safe to call again, because the reference is nulled after the client is disposed.
    /// </summary>
    private void Close()
    {
        if (_controller != null)
        {
            _controller.Dispose();
            _controller = null;
        }
    }

    /// <summary>
    /// Get directory information from device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Directory information data</returns>
    public OpResult<GetDirectoryInfoResult> GetDirectoryInfo(GetDirectoryInfoData request)
    {
        // Every wrapper follows this pattern: send the request through SendToServer with selectors
        // for the reply message and result code, then fill an empty error text from a resource.
        var result = SendToServer(_controller.GetDirectoryInfo, request, r => r.Message, r => r.ResultData?.ResultCode?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.ResultCode != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.ResultCode?.GetErrText()))
                {
                    // GetErrorCodeMessage returns an empty string for a missing code or a code it
                    // does not list, so the text can stay empty; a Timeout code yields the timeout
                    // resource formatted with the fallback message.
                    result.ResultData.ResultCode.SetErrText(GetErrorCodeMessage(result.ResultData?.ResultCode?.GetErrCode(), CurrentResources.SDU_ConnectLoadDirInfoResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Get status from device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Device status data</returns>
    public OpResult<GetDeviceStatusResult> GetDeviceStatus(GetDeviceStatusData request)
    {
        // This result type exposes its code through GetResultCode() rather than a ResultCode
        // property, so the selector and the null checks must match the type.
        var result = SendToServer(_controller.GetDeviceStatus, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_ConnectGetStausResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Lock complete device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of lock device</returns>
    public OpResult<LockDeviceResult> LockDevice(LockDeviceData request)
    {
        // The token in this reply is what the download methods pass to every later request.
        var result = SendToServer(_controller.LockDevice, request, r => r.Message, r => r.ResultData?.ResultCode?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.ResultCode != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.ResultCode?.GetErrText()))
                {
                    result.ResultData.ResultCode.SetErrText(GetErrorCodeMessage(result.ResultData?.ResultCode?.GetErrCode(), CurrentResources.SDU_DownloadAcquireLockResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Unlock complete device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of unlock device</returns>
    public OpResult<UnlockDeviceResult> UnlockDevice(UnlockDeviceData request)
    {
        // Also called from the finally blocks of both download methods to release a held lock.
        var result = SendToServer(_controller.UnlockDevice, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_ProtocolUnlock_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Restart device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of restart device</returns>
    public OpResult<RestartDeviceResult> RestartDevice(RestartDeviceData request)
    {
        // Not used by the download sequences in this class; it has the same retry and error text
        // handling.
        var result = SendToServer(_controller.RestartDevice, request, r => r.Message, r => r.ResultData?.ResultCode?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.ResultCode != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.ResultCode?.GetErrText()))
                {
                    result.ResultData.ResultCode.SetErrText(GetErrorCodeMessage(result.ResultData?.ResultCode?.GetErrCode(), CurrentResources.SDU_ConnectRestartResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Clear application on device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of clearing the application</returns>
    public OpResult<ClearAppResult> ClearApp(ClearAppData request)
    {
        // Used by the full download once the last action has been recorded.
        var result = SendToServer(_controller.ClearApp, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_DownloadClearAppResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Execute event command
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of event command</returns>
    public OpResult<EventResult> Event(EventData request)
    {
        // Routed to the client's GetEvent call; the patch download uses it to trigger the device
        // update.
        var result = SendToServer(_controller.GetEvent, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_DownloadPerformEventResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Poll device state
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of polling device state</returns>
    public OpResult<PollDeviceStateResult> PollDeviceState(PollDeviceStateData request)
    {
        // Called on every cycle of CheckDeviceState with the lock token.
        var result = SendToServer(_controller.PollDeviceState, request, r => r.Message, r => r.ResultData?.ResultCode?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.ResultCode != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.ResultCode?.GetErrText()))
                {
                    result.ResultData.ResultCode.SetErrText(GetErrorCodeMessage(result.ResultData?.ResultCode?.GetErrCode(), CurrentResources.SDU_DownloadPollDeviceResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Update last action on device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of updating last action device</returns>
    public OpResult<UpdateLastActionResult> UpdateLastAction(UpdateLastActionData request)
    {
        // Both download methods call this right after taking the lock.
        var result = SendToServer(_controller.UpdateLastAction, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_DownloadUpdateLastActionResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Get information about device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of getting information about device</returns>
    public OpResult<GetDeviceInfoResult> GetDeviceInfo(GetDeviceInfoData request)
    {
        var result = SendToServer(_controller.GetDeviceInfo, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_Connect_IdResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Program change request on device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result of program change on device</returns>
    public OpResult<ProgramChangeRequestResult> ProgramChangeRequest(ProgramChangeRequestData request)
    {
        var result = SendToServer(_controller.ProgramChangeRequest, request, r => r.Message, r => r.ResultData?.ResultCode?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.ResultCode != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.ResultCode?.GetErrText()))
                {
                    result.ResultData.ResultCode.SetErrText(GetErrorCodeMessage(result.ResultData?.ResultCode?.GetErrCode(), CurrentResources.SDU_DownloadProgramChangeResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Set notification inhibit on device
    /// </summary>
    /// <param name="request">Parameter for native call</param>
    /// <returns>Result to set event notification inhibit on device</returns>
    public OpResult<SetEvNotifInhibitResult> SetEvNotifInhibit(SetEvNotifInhibitData request)
    {
        var result = SendToServer(_controller.SetEvNotifInhibit, request, r => r.Message, r => r.ResultData?.GetResultCode()?.GetErrCode());
        if (result.ResultData != null)
        {
            if (result.ResultData?.GetResultCode() != null)
            {
                if (string.IsNullOrEmpty(result.ResultData?.GetResultCode()?.GetErrText()))
                {
                    result.ResultData.GetResultCode().SetErrText(GetErrorCodeMessage(result.ResultData?.GetResultCode()?.GetErrCode(), CurrentResources.SDU_DownloadSetEventNotifInhibitResult_Failed));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// After the first call, later calls do nothing; with disposing false, the object is only
    /// marked as disposed.
    /// </summary>
    protected void ReleaseResources(bool disposing)
    {
        if (this._disposed)
        {
            return;
        }
        if (disposing)
        {
            this.Close();
        }
        this._disposed = true;
    }

    public void Dispose()
    {
        this.ReleaseResources(true);
        // Tells the runtime that no finalization is needed once the client has been released.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Polls the device until it reports the online state or until the elapsed seconds reach the
    /// timeout, sleeping before each poll.
    /// </summary>
    private OpResult<bool> CheckDeviceState(int lockCookie)
    {
        // num1 is the elapsed seconds, num2 the last reported percentage, and num3 the seconds
        // since the last waiting notice.
        int num1 = 0;
        int num2 = 0;
        int num3 = 0;
        int notifierInterval = 30;
        int timeout = ConnectionTimeouts.MinutesPerDay;
        int pollingTime = ConnectionTimeouts.MaxAttempts;
        // Returned unchanged when the loop ends on timeout, so running out of time is not a
        // success.
        OpResult<bool> opResult = new OpResult<bool>(false, false, string.Empty);
        while (num1 < timeout)
        {
            // The first poll happens only after one full interval has passed.
            Thread.Sleep(pollingTime * 1000);
            num1 += pollingTime;
            PollDeviceStateData request3 = new PollDeviceStateData();
            request3.CssmToken = lockCookie;
            OpResult<PollDeviceStateResult> opResult2 = this.PollDeviceState(request3);
            // A failed transport call ends polling at once with that failure.
            if (!opResult2.IsSuccessful)
            {
                opResult = OpResult.GetFailed<bool>(false, opResult2.Exception, opResult2.Message);
                break;
            }
            // A nonzero code is not counted as progress; the loop simply polls again.
            if (opResult2.ResultData.ResultCode.GetErrCode() == 0)
            {
                // A reply without a device state is treated as 2, which matches neither branch, so
                // polling continues.
                int num4 = opResult2.ResultData.__isset.deviceState ? opResult2.ResultData.DeviceState.GetDeviceState() : 2;
                if (num4 == 1)
                {
                    opResult = OpResult.GetSuccess<bool>(true, string.Empty);
                    this.DispatchMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_ConnectOnline, Array.Empty<object>()), MessageSeverity.Information, null);
                    break;
                }
                if (num4 == 0)
                {
                    // For example, if MaxAttempts were 5, the waiting notice and the progress
                    // update would fire on every sixth poll in state 0 (5 × 6 = 30).
                    num3 += ConnectionTimeouts.MaxAttempts;
                    if (num3 >= notifierInterval)
                    {
                        this.DispatchMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_WaitingForOnline, Array.Empty<object>()), MessageSeverity.Information, null);
                        // num2 always takes the returned percentage, even when no progress message
                        // was sent.
                        num2 = this.CalculatePercentage(num2, num1);
                        num3 = 0;
                    }
                }
            }
        }
        return opResult;
    }

    /// <summary>
    /// For example, with a divisor of 600, 120 seconds gives 20 percent, which is reported because
    /// 0 + 10 &lt; 20; a later 150 seconds gives 25, which is not reported because 20 + 10 is not
    /// below 25, and 25 is still returned.
    /// </summary>
    private int CalculatePercentage(int lastPercentage, int currentSeconds)
    {
        // decimal.Divide avoids integer division; Convert.ToInt32 then rounds to the nearest
        // integer, with ties going to the even value.
        int num = Convert.ToInt32((decimal.Divide(currentSeconds, ConnectionTimeouts.MinutesPerDay) * 100));
        if (num > 100)
        {
            num = 100;
        }
        // The message is sent only when the percentage rises by more than 10 since the value
        // passed in.
        if (lastPercentage + 10 < num)
        {
            this.DispatchMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_ProgressStatus, num), MessageSeverity.Information, null);
        }
        return num;
    }

    /// <summary>
    /// The message is joined onto the prefix and used as a format string, so any braces it contains
    /// are read as placeholders.
    /// </summary>
    private void DispatchMessage(string message, MessageSeverity messageType, string additionalInfor)
    {
        if (this._downloadProgressHandler != null)
        {
            int level = (int)messageType;
            if (string.IsNullOrEmpty(additionalInfor))
            {
                this._downloadProgressHandler(string.Format(CultureInfo.CurrentCulture, requestPrefix + message, (object)this._loggingDetails), level);
                return;
            }
            // When additional information is given, it is appended through a second placeholder
            // after the logging details.
            this._downloadProgressHandler(string.Format(CultureInfo.CurrentCulture, requestPrefix + message + additionalString, (object)this._loggingDetails, (object)additionalInfor), 1);
        }
    }

    /// <summary>
    /// Sends a request and retries while the reply code is Timeout; a busy reply, or a message
    /// containing the default label, triggers at most one recovery and one resend.
    /// </summary>
    private TOut SendToServer<TOut, UIn>(Func<UIn, TOut> commandFunction, UIn request, Func<TOut, string> apiResultStringResult, Func<TOut, int?> apiResultCodeResult)
    {
        // Both null checks use resource strings as the argument name.
        if (commandFunction == null)
        {
            throw new ArgumentNullException(resourceMissing);
        }

        if (apiResultCodeResult == null)
        {
            throw new ArgumentNullException(resourceMissing1);
        }

        // execute command for native call
        int sendTries = ConnectionTimeouts.RetryCount;
        TOut returnObject;
        do
        {
            returnObject = commandFunction(request);

            // The message selector is called on every reply, so it must return a non-null string.
            if (apiResultStringResult(returnObject).Contains(ConnectionTimeouts.defaultLabel) ||
                apiResultCodeResult(returnObject) == (int)ResultCode.ServiceBusy)
            {
                if (RecoveryAction != null)
                {
                    // A failed recovery returns the busy reply as it is.
                    OpResult<bool> reconnectResult = RecoveryAction();
                    if (!reconnectResult.IsSuccessful)
                    {
                        return returnObject;
                    }
                    // if reconnect exists and was successful, the return object have to be updated by sending the command another time
                    return commandFunction(request);
                }
                // no reconnect action exists
                else
                {
                    return returnObject;
                }
            }

            if (apiResultCodeResult(returnObject) == (int)ResultCode.Timeout)
            {
                // Waits between timeout retries; continue jumps to the loop condition, which
                // spends one retry.
                Thread.Sleep(ConnectionTimeouts.RetryDelayMs);
                continue;
            }

            // Any reply that is neither busy nor timed out, including a success, ends the loop at
            // once.
            return returnObject;
        } while (sendTries-- > 0);

        // Reached only when every retry timed out; the last timed-out reply is returned.
        return returnObject;
    }

    private static string GetErrorCodeMessage(int? errorCode, string message)
    {
        // A null code means no result code was present, so no text is produced.
        if (errorCode == null)
        {
            return string.Empty;
        }
        string postfixError = string.Empty;
        // Only four codes have resource messages; any other code, including 0, yields an empty
        // string.
        switch ((ResultCode)errorCode.Value)
        {
            case ResultCode.GenericError:
                postfixError = string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_ErrorWithVariable, (object)message);
                break;
            case ResultCode.ServiceBusy:
                postfixError = string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_ServiceBusy, (object)message);
                break;
            case ResultCode.Timeout:
                postfixError = string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_TimeoutsWithVariabel, (object)message);
                break;
            case ResultCode.UnspecifiedError:
                postfixError = string.Format(CultureInfo.CurrentCulture, ErrorMessages.SDU_Generic, (object)message);
                break;
        }
        return postfixError;
    }
}
#endregion
