/*
 * Supplies the fixed texts of the device-access layer and helpers that report which member is
 * calling them. Every text member takes no arguments and returns a string literal. Texts that hold
 * {0}, {1} or {2} are composite formats for String.Format, which fills the slots in argument
 * order, ignores extra arguments and throws FormatException when a slot has no argument. Three
 * naming helpers read the name that C# supplies through CallerMemberName, and one reads the
 * runtime call stack. No member keeps state, so the members can be called in any order and from
 * any thread.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

/// <summary>
/// Message texts of the device-access layer (progress, log and exception messages) and helpers that
/// name the calling member. Format messages take their arguments in the order the callers pass them.
/// </summary>
internal static class ErrorMessages
{
    /// <summary>
    /// Name of the calling method.
    /// </summary>
    public static string GetFunctionName([CallerMemberName] string memberName = "")
    {
        // The caller does not pass this value. For a call written without an argument, C# fills in
        // the calling member's name at compile time: a property getter gives the property name and
        // a constructor gives ".ctor". An explicit argument replaces that name, so
        // GetFunctionName("X") returns "X".
        return memberName;
    }

    /// <summary>
    /// Uses the same CallerMemberName mechanism as GetFunctionName. Called from the same place,
    /// both methods return the same name; they differ only in the name the call site uses.
    /// </summary>
    public static string GetMemberName([CallerMemberName] string memberName = "")
    {
        return memberName;
    }

    /// <summary>
    /// Like the two helpers above, this method returns the caller's member name unchanged. It does
    /// nothing BACnet-specific, and all three helpers cost nothing at run time beyond returning the
    /// argument.
    /// </summary>
    public static string GetBacnetErrorFunctionName([CallerMemberName] string memberName = "")
    {
        return memberName;
    }

    /// <summary>
    /// Name of the method that called the caller's frame (the executing method of the caller).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetExecutingMethodName()
    {
        // Frame 0 is this method and frame 1 is the method that called it. NoInlining keeps this
        // method as its own frame so that index 1 still points at the caller. If the JIT inlines
        // the caller itself, frame 1 can be the caller's caller instead. Passing false skips
        // reading file and line information, which keeps the stack walk cheaper.
        var method = new StackFrame(1, false).GetMethod();
        // GetMethod can return null when no method is known for the frame. The empty string keeps
        // callers free of null checks. Only the bare method name comes back, without type or
        // parameters, so overloads look the same.
        return method != null ? method.Name : string.Empty;
    }

    /// <summary>
    /// Address of the selected device. No caller records one, so the text is empty.
    /// </summary>
    public static string GetSelectedIpAddress()
    {
        return string.Empty;
    }

    /// <summary>
    /// Texts without braces, like this one, are complete sentences ending in a period. Passing them
    /// through String.Format returns them unchanged, because they have no format items.
    /// </summary>
    public static string ActivateApplicationFailed()
    {
        return "Activate application failed.";
    }

    public static string ActivateApplicationStep()
    {
        return "Activate application step.";
    }

    public static string ActivatingApplication()
    {
        return "Activating application.";
    }

    public static string ActivatingDeviceFailed()
    {
        return "Activating device failed.";
    }

    public static string ActivationFailed()
    {
        return "Activation failed.";
    }

    public static string ApplicationActivated()
    {
        return "Application activated.";
    }

    public static string ApplicationReactivated()
    {
        return "Application reactivated.";
    }

    public static string AuthenticationFailed()
    {
        return "Authentication failed.";
    }

    public static string AuthenticationFailedLog()
    {
        return "Authentication failed log.";
    }

    public static string Authorization()
    {
        return "Authorization.";
    }

    public static string BackupCancelled()
    {
        return "Backup cancelled.";
    }

    public static string BackupFailed()
    {
        return "Backup failed.";
    }

    /// <summary>
    /// The leading space means this text is appended to another sentence, not used on its own. For
    /// example, "Communication failed." + BackupFailedSuffix() gives "Communication failed. The
    /// backup failed."
    /// </summary>
    public static string BackupFailedSuffix()
    {
        return " The backup failed.";
    }

    public static string BackupFileCloseFailed()
    {
        return "Backup file close failed.";
    }

    public static string BackupFileClosed()
    {
        return "Backup file closed.";
    }

    public static string BackupFileOpenFailed()
    {
        return "Backup file open failed.";
    }

    public static string BackupFileOpened()
    {
        return "Backup file opened.";
    }

    public static string BackupPrepFailed()
    {
        return "Backup prep failed.";
    }

    /// <summary>
    /// Two slots, filled in order. For example, string.Format(BackupPrepProgress(), 40, 100) yields
    /// "Backup prep progress: 40, 100". Passing only one argument throws FormatException.
    /// </summary>
    public static string BackupPrepProgress()
    {
        return "Backup prep progress: {0}, {1}";
    }

    public static string BackupPrepStartFailed()
    {
        return "Backup prep start failed.";
    }

    public static string BackupPrepStarted()
    {
        return "Backup prep started.";
    }

    public static string BackupPrepStateFailed()
    {
        return "Backup prep state failed.";
    }

    public static string BackupPrepStateRead()
    {
        return "Backup prep state read.";
    }

    public static string BackupPrepSucceeded()
    {
        return "Backup prep succeeded.";
    }

    public static string BackupPrepTimeout()
    {
        return "Backup prep timeout.";
    }

    public static string BackupReadFailed()
    {
        return "Backup read failed.";
    }

    public static string BackupSucceeded()
    {
        return "Backup succeeded.";
    }

    public static string BackupTransferFailed()
    {
        return "Backup transfer failed.";
    }

    public static string BackupTransferProgress()
    {
        return "Backup transfer progress.";
    }

    public static string BackupTransferSucceeded()
    {
        return "Backup transfer succeeded.";
    }

    public static string BiddListCaller()
    {
        return "Bidd list caller.";
    }

    public static string BuildingRatios()
    {
        return "Building ratios.";
    }

    public static string CheckResult()
    {
        return "Check the result.";
    }

    /// <summary>
    /// One slot follows the colon, so the text reads naturally only with an argument. The same goes
    /// for CloseFileSucceeded, OpenFileFailed and OpenFileSucceeded. For example,
    /// string.Format(CloseFileFailed(), "a.bin") gives "Close file failed: a.bin".
    /// </summary>
    public static string CloseFileFailed()
    {
        return "Close file failed: {0}";
    }

    public static string CloseFileSucceeded()
    {
        return "Close file succeeded: {0}";
    }

    public static string CloseLoadContextCaller()
    {
        return "Close load context caller.";
    }

    public static string CloseLoadContextStep()
    {
        return "Close load context step.";
    }

    public static string CommunicationFailed()
    {
        return "Communication failed.";
    }

    public static string ConfigApplStep()
    {
        return "Config appl step.";
    }

    public static string ConfigFailed()
    {
        return "Config failed.";
    }

    public static string ConfigurationApplied()
    {
        return "Configuration applied.";
    }

    public static string ConfigureApplicationFailed()
    {
        return "Configure application failed.";
    }

    public static string ConfigureApplicationSucceeded()
    {
        return "Configure application succeeded.";
    }

    public static string ConfiguringApplication()
    {
        return "Configuring application.";
    }

    public static string ConnectFailure()
    {
        return "Connect failure.";
    }

    public static string ConnectingDeviceFailed()
    {
        return "Connecting device failed.";
    }

    /// <summary>
    /// Unlike most texts here, this one is a full sentence with an article, so it can be shown as
    /// it stands without a prefix.
    /// </summary>
    public static string ConnectionClosedByDevice()
    {
        return "The connection was closed by the device.";
    }

    public static string ConnectionFailed()
    {
        return "Connection failed.";
    }

    public static string DeleteTempFileFailed()
    {
        return "Delete temp file failed.";
    }

    public static string DeviceBusyWaiting()
    {
        return "Device busy waiting.";
    }

    public static string DeviceConnectFailed()
    {
        return "Device connect failed.";
    }

    public static string DeviceConnectFailedLog()
    {
        return "Device connect failed log.";
    }

    /// <summary>
    /// The four DeviceFile texts (open, opened, close failed, closed) each take one argument after
    /// the colon. They parallel the OpenFile and CloseFile texts but keep separate wording.
    /// </summary>
    public static string DeviceFileCloseFailed()
    {
        return "Device file close failed: {0}";
    }

    public static string DeviceFileClosed()
    {
        return "Device file closed: {0}";
    }

    public static string DeviceFileOpenFailed()
    {
        return "Device file open failed: {0}";
    }

    public static string DeviceFileOpened()
    {
        return "Device file opened: {0}";
    }

    public static string DeviceInfoCaller()
    {
        return "Device info caller.";
    }

    public static string DeviceInfoFailed()
    {
        return "Device info failed.";
    }

    public static string DeviceInfoRead()
    {
        return "Device info read.";
    }

    public static string DeviceNotReady()
    {
        return "Device not ready.";
    }

    public static string DeviceNotResponding()
    {
        return "Device not responding.";
    }

    public static string DeviceOk()
    {
        return "Device ok.";
    }

    public static string DeviceReady()
    {
        return "Device ready.";
    }

    public static string DeviceRestarted()
    {
        return "Device restarted.";
    }

    /// <summary>
    /// The DeviceStatus texts are plain sentences. Only DeviceStatusDetail below has format slots.
    /// </summary>
    public static string DeviceStatusBackupInProgress()
    {
        return "Device status backup in progress.";
    }

    /// <summary>
    /// Takes two arguments, separated by a comma in the output. For example,
    /// string.Format(DeviceStatusDetail(), 2, 7) gives "Device status detail: 2, 7".
    /// </summary>
    public static string DeviceStatusDetail()
    {
        return "Device status detail: {0}, {1}";
    }

    public static string DeviceStatusDownloadInProgress()
    {
        return "Device status download in progress.";
    }

    public static string DeviceStatusDownloadRequired()
    {
        return "Device status download required.";
    }

    public static string DeviceStatusNonOperational()
    {
        return "Device status non operational.";
    }

    public static string DeviceStatusOperational()
    {
        return "Device status operational.";
    }

    public static string DeviceStatusOperationalReadOnly()
    {
        return "Device status operational read only.";
    }

    public static string DeviceStatusProprietary()
    {
        return "Device status proprietary.";
    }

    public static string DeviceStatusUnknown()
    {
        return "Device status unknown.";
    }

    public static string DeviceStillBusy()
    {
        return "Device still busy.";
    }

    public static string DeviceUnconfigured()
    {
        return "Device unconfigured.";
    }

    public static string DirectoryNotFound()
    {
        return "Directory not found.";
    }

    public static string FileCloseCaller()
    {
        return "File close caller.";
    }

    /// <summary>
    /// There is one FileError text for each FileErrorCode value other than Ok, with
    /// FileErrorGeneric standing for Error. The pairing is by name only; nothing in this class
    /// converts a code to its text.
    /// </summary>
    public static string FileErrorAccessDenied()
    {
        return "File error access denied.";
    }

    public static string FileErrorBusy()
    {
        return "File error busy.";
    }

    public static string FileErrorGeneric()
    {
        return "File error generic.";
    }

    public static string FileErrorInvalidHandle()
    {
        return "File error invalid handle.";
    }

    public static string FileErrorInvalidPosition()
    {
        return "File error invalid position.";
    }

    public static string FileErrorNoSpace()
    {
        return "File error no space.";
    }

    public static string FileErrorNotFound()
    {
        return "File error not found.";
    }

    /// <summary>
    /// FileNotFound and FileNotOnDevice both take one argument. FileErrorNotFound above has no
    /// slot, so only the first two can name what was looked for.
    /// </summary>
    public static string FileNotFound()
    {
        return "File not found: {0}";
    }

    public static string FileNotOnDevice()
    {
        return "File not on device: {0}";
    }

    public static string FileOpenCaller()
    {
        return "File open caller.";
    }

    public static string FileReadCaller()
    {
        return "File read caller.";
    }

    public static string FileStatusOk()
    {
        return "File status ok.";
    }

    public static string FileTransferProgress()
    {
        return "File transfer progress.";
    }

    public static string FileTransferStarting()
    {
        return "File transfer starting.";
    }

    public static string FileVerifyCaller()
    {
        return "File verify caller.";
    }

    public static string FileWriteCaller()
    {
        return "File write caller.";
    }

    public static string FileWriteError()
    {
        return "File write error.";
    }

    public static string FileWriteFailed()
    {
        return "File write failed.";
    }

    public static string FileWriteSucceeded()
    {
        return "File write succeeded.";
    }

    public static string GetDeviceAccessError()
    {
        return "Get device access error.";
    }

    /// <summary>
    /// Fills the class first and the code second. For example,
    /// string.Format(GetDeviceErrorFormat(), 2, 31) gives "Device error (class 2, code 31)." Its
    /// two slots match the class and code that an ErrorInfo carries.
    /// </summary>
    public static string GetDeviceErrorFormat()
    {
        return "Device error (class {0}, code {1}).";
    }

    public static string GetInvalidIpMessage()
    {
        return "Get invalid ip message.";
    }

    public static string GetServiceError()
    {
        return "Get service error.";
    }

    public static string InsufficientUserPrivileges()
    {
        return "Insufficient user privileges.";
    }

    /// <summary>
    /// This is the only load-context text with a slot. The other load-context open and close texts
    /// are fixed sentences.
    /// </summary>
    public static string LoadContextAlreadyClosed()
    {
        return "Load context already closed: {0}";
    }

    public static string LoadContextCloseFailed()
    {
        return "Load context close failed.";
    }

    public static string LoadContextClosed()
    {
        return "Load context closed.";
    }

    public static string LoadContextOpenFailed()
    {
        return "Load context open failed.";
    }

    public static string LoadContextOpened()
    {
        return "Load context opened.";
    }

    public static string LoadStatusCaller()
    {
        return "Load status caller.";
    }

    public static string LockSemaphoreStep()
    {
        return "Lock semaphore step.";
    }

    /// <summary>
    /// The leading space is for appending after another sentence. For example, DeviceStillBusy() +
    /// MaybeWaitForOneMinuteAnyway() gives "Device still busy. The device may need up to one
    /// minute."
    /// </summary>
    public static string MaybeWaitForOneMinuteAnyway()
    {
        return " The device may need up to one minute.";
    }

    public static string NoObjectNamesToReplace()
    {
        return "No object names to replace.";
    }

    public static string NotPriorityArray()
    {
        return "Not priority array.";
    }

    public static string ObjectNameReplaceFailed()
    {
        return "Object name replace failed.";
    }

    public static string ObjectNameReplaceStep()
    {
        return "Object name replace step.";
    }

    public static string ObjectNamesReplaced()
    {
        return "Object names replaced.";
    }

    public static string OpenFileFailed()
    {
        return "Open file failed: {0}";
    }

    public static string OpenFileSucceeded()
    {
        return "Open file succeeded: {0}";
    }

    public static string OpenLoadContextCaller()
    {
        return "Open load context caller.";
    }

    /// <summary>
    /// This is also a suffix with a leading space. Appended to a step text it reads, for example,
    /// "Open load context step. Opening the load context failed."
    /// </summary>
    public static string OpenLoadContextFailedSuffix()
    {
        return " Opening the load context failed.";
    }

    public static string OpenLoadContextStep()
    {
        return "Open load context step.";
    }

    public static string OperationAborted()
    {
        return "Operation aborted.";
    }

    /// <summary>
    /// OperationCanceled and OperationCancelled return different strings that differ by one letter.
    /// An ordinal comparison between them is false, so code that matches on the text must use the
    /// same method that produced it.
    /// </summary>
    public static string OperationCanceled()
    {
        return "Operation canceled.";
    }

    public static string OperationCancelled()
    {
        return "Operation cancelled.";
    }

    public static string OperationFailed()
    {
        return "Operation failed.";
    }

    /// <summary>
    /// Most ParsePresentValue texts take one argument. ParsePresentValueFailed,
    /// ParsePresentValueNull, ParsePresentValueSucceeded and ParsePresentValueUnknown take none, so
    /// String.Format silently ignores any argument passed to them.
    /// </summary>
    public static string ParsePresentValueBitString()
    {
        return "Parse present value bit string: {0}";
    }

    public static string ParsePresentValueBlind()
    {
        return "Parse present value blind: {0}";
    }

    public static string ParsePresentValueBlindOut()
    {
        return "Parse present value blind out: {0}";
    }

    public static string ParsePresentValueBlindOutPosition()
    {
        return "Parse present value blind out position: {0}";
    }

    public static string ParsePresentValueEventMessageTexts()
    {
        return "Parse present value event message texts: {0}";
    }

    public static string ParsePresentValueEventParameter()
    {
        return "Parse present value event parameter: {0}";
    }

    public static string ParsePresentValueFailed()
    {
        return "Parse present value failed.";
    }

    public static string ParsePresentValueFaultParameter()
    {
        return "Parse present value fault parameter: {0}";
    }

    public static string ParsePresentValueFloat()
    {
        return "Parse present value float: {0}";
    }

    public static string ParsePresentValueLightIn()
    {
        return "Parse present value light in: {0}";
    }

    public static string ParsePresentValueLightOut()
    {
        return "Parse present value light out: {0}";
    }

    public static string ParsePresentValueNotificationClass()
    {
        return "Parse present value notification class: {0}";
    }

    public static string ParsePresentValueNull()
    {
        return "Parse present value null.";
    }

    public static string ParsePresentValueNumber()
    {
        return "Parse present value number: {0}";
    }

    public static string ParsePresentValueNumberWithText()
    {
        return "Parse present value number with text: {0}";
    }

    public static string ParsePresentValueOnOff()
    {
        return "Parse present value on off: {0}";
    }

    public static string ParsePresentValueString()
    {
        return "Parse present value string: {0}";
    }

    public static string ParsePresentValueSucceeded()
    {
        return "Parse present value succeeded.";
    }

    public static string ParsePresentValueUnknown()
    {
        return "Parse present value unknown.";
    }

    public static string PrepBundleCaller()
    {
        return "Prep bundle caller.";
    }

    public static string PrepBundleStateCaller()
    {
        return "Prep bundle state caller.";
    }

    /// <summary>
    /// The PrepStatus texts are fixed sentences with no slots. Each describes one preparation state
    /// in a separate text, from idle through requesting, copying and packing files to success,
    /// failure or timeout.
    /// </summary>
    public static string PrepStatusCleaningUp()
    {
        return "Prep status cleaning up.";
    }

    public static string PrepStatusCopyingFiles()
    {
        return "Prep status copying files.";
    }

    public static string PrepStatusFailed()
    {
        return "Prep status failed.";
    }

    public static string PrepStatusIdle()
    {
        return "Prep status idle.";
    }

    public static string PrepStatusPackingFiles()
    {
        return "Prep status packing files.";
    }

    public static string PrepStatusRequestingFiles()
    {
        return "Prep status requesting files.";
    }

    public static string PrepStatusSuccess()
    {
        return "Prep status success.";
    }

    public static string PrepStatusTimeout()
    {
        return "Prep status timeout.";
    }

    public static string PrepareBundleStep()
    {
        return "Prepare bundle step.";
    }

    public static string PrepareFinished()
    {
        return "Prepare finished.";
    }

    public static string PrepareStarted()
    {
        return "Prepare started.";
    }

    public static string PrepareStateStep()
    {
        return "Prepare state step.";
    }

    public static string ProcessBundleCaller()
    {
        return "Process bundle caller.";
    }

    public static string ProcessBundleStateCaller()
    {
        return "Process bundle state caller.";
    }

    public static string ProcessBundleStep()
    {
        return "Process bundle step.";
    }

    public static string ProcessFailed()
    {
        return "Process failed.";
    }

    public static string ProcessFinished()
    {
        return "Process finished.";
    }

    /// <summary>
    /// Two slots, like BackupPrepProgress. For example, string.Format(ProcessProgress(), 3, 10)
    /// gives "Process progress: 3, 10".
    /// </summary>
    public static string ProcessProgress()
    {
        return "Process progress: {0}, {1}";
    }

    public static string ProcessRunning()
    {
        return "Process running.";
    }

    public static string ProcessStartFailed()
    {
        return "Process start failed.";
    }

    public static string ProcessStarted()
    {
        return "Process started.";
    }

    public static string ProcessStateStep()
    {
        return "Process state step.";
    }

    /// <summary>
    /// The ProcessStatus texts mirror the PrepStatus set but add process-only states, such as
    /// checking preconditions, creating a restore point, extracting and updating.
    /// </summary>
    public static string ProcessStatusCheckingPreconditions()
    {
        return "Process status checking preconditions.";
    }

    public static string ProcessStatusCleaningUp()
    {
        return "Process status cleaning up.";
    }

    public static string ProcessStatusCreatingRestorePoint()
    {
        return "Process status creating restore point.";
    }

    public static string ProcessStatusExtracting()
    {
        return "Process status extracting.";
    }

    public static string ProcessStatusFailed()
    {
        return "Process status failed.";
    }

    public static string ProcessStatusIdle()
    {
        return "Process status idle.";
    }

    public static string ProcessStatusSuccess()
    {
        return "Process status success.";
    }

    public static string ProcessStatusTimeout()
    {
        return "Process status timeout.";
    }

    public static string ProcessStatusUpdating()
    {
        return "Process status updating.";
    }

    public static string ProcessSucceeded()
    {
        return "Process succeeded.";
    }

    public static string ProcessTimeout()
    {
        return "Process timeout.";
    }

    public static string ReadPropertyFailed()
    {
        return "Read property failed.";
    }

    public static string ReadSoftwareVersionFailed()
    {
        return "Read software version failed.";
    }

    public static string ReadStatus()
    {
        return "Read status.";
    }

    public static string RecoveryRequired()
    {
        return "Recovery required.";
    }

    public static string ReleaseSemaphoreStep()
    {
        return "Release semaphore step.";
    }

    public static string RestartDeviceCaller()
    {
        return "Restart device caller.";
    }

    public static string RestartDeviceFailed()
    {
        return "Restart device failed.";
    }

    public static string RestartFailed()
    {
        return "Restart failed.";
    }

    public static string RestartRequested()
    {
        return "Restart requested.";
    }

    public static string RestartRequestedLocal()
    {
        return "Restart requested local.";
    }

    public static string RestartingDevice()
    {
        return "Restarting device.";
    }

    public static string RestoreCancelled()
    {
        return "Restore cancelled.";
    }

    public static string RestoreCancelledAfterWrite()
    {
        return "Restore cancelled after write.";
    }

    /// <summary>
    /// RestoreCompletedStatus and RestoreCompletedWithError each take one argument after the colon.
    /// The remaining restore texts have no slots.
    /// </summary>
    public static string RestoreCompletedStatus()
    {
        return "Restore completed status: {0}";
    }

    public static string RestoreCompletedWithError()
    {
        return "Restore completed with error: {0}";
    }

    public static string RestoreFailed()
    {
        return "Restore failed.";
    }

    public static string RestoreFinished()
    {
        return "Restore finished.";
    }

    public static string RestoreStarted()
    {
        return "Restore started.";
    }

    public static string RestoreStateStep()
    {
        return "Restore state step.";
    }

    public static string RestoreStep()
    {
        return "Restore step.";
    }

    public static string RestoreSucceeded()
    {
        return "Restore succeeded.";
    }

    /// <summary>
    /// One slot. For example, string.Format(ResultFormat(), 0) gives "Result format: 0".
    /// </summary>
    public static string ResultFormat()
    {
        return "Result format: {0}";
    }

    /// <summary>
    /// The SDU texts are read-only expression-bodied properties, so callers write SDU_CannotConnect
    /// without parentheses. Each read returns the same literal.
    /// </summary>
    public static string SDU_CannotConnect => "SDU cannot connect.";

    public static string SDU_ConnectLoadDirInfoResult_Failed => "SDU connect load dir info result failed.";

    public static string SDU_ConnectOnline => "SDU connect online.";

    public static string SDU_ErrorWithVariable => "SDU error with variable: {0}";

    public static string SDU_Generic => "SDU generic: {0}";

    public static string SDU_ProgressStatus => "SDU progress status: {0}";

    /// <summary>
    /// Takes two arguments, filled in order. For example, string.Format(SDU_ProtocolDownloadFailed,
    /// "x", 5) gives "SDU protocol download failed: x, 5".
    /// </summary>
    public static string SDU_ProtocolDownloadFailed => "SDU protocol download failed: {0}, {1}";

    public static string SDU_Reconnecting => "SDU reconnecting.";

    public static string SDU_ServiceBusy => "SDU service busy: {0}";

    /// <summary>
    /// The property name and its text both carry the spelling "Variabel". References must use that
    /// spelling exactly, or the code will not compile.
    /// </summary>
    public static string SDU_TimeoutsWithVariabel => "SDU timeouts with variabel: {0}";

    public static string SDU_WaitingForOnline => "SDU waiting for online.";

    public static string SemaphoreLocked()
    {
        return "Semaphore locked.";
    }

    public static string SendDataFailed()
    {
        return "Send data failed.";
    }

    public static string SendProgress()
    {
        return "Send progress.";
    }

    public static string SendTimeout()
    {
        return "Send timeout.";
    }

    public static string SendingDeviceInfo()
    {
        return "Sending device info.";
    }

    public static string SendingFile()
    {
        return "Sending file.";
    }

    public static string ServerUnknown()
    {
        return "Server unknown.";
    }

    public static string ServiceCaller()
    {
        return "Service caller.";
    }

    public static string ServiceUnavailable()
    {
        return "Service unavailable: {0}";
    }

    public static string StartSendingData()
    {
        return "Start sending data.";
    }

    /// <summary>
    /// Puts the first argument before "failed" and the second after "step". For example,
    /// string.Format(StepFailedFormat(), "Backup", 3) gives "Backup failed in step 3."
    /// </summary>
    public static string StepFailedFormat()
    {
        return "{0} failed in step {1}.";
    }

    /// <summary>
    /// Ends with a colon and a space, so the step text is joined on directly. For example,
    /// StepFailedPrefix() + "Restore" gives "Failed in step: Restore".
    /// </summary>
    public static string StepFailedPrefix()
    {
        return "Failed in step: ";
    }

    /// <summary>
    /// This is a property, not a method, and takes two arguments. For example,
    /// string.Format(TRPT_TPORT_ERR_BACNET_REQ_FAILED, "ReadProperty", "timeout") gives "BACnet
    /// request ReadProperty failed: timeout".
    /// </summary>
    public static string TRPT_TPORT_ERR_BACNET_REQ_FAILED => "BACnet request {0} failed: {1}";

    /// <summary>
    /// Returns a lowercase unit word rather than a sentence, so it can follow a number, as in 512 +
    /// " " + TransferUnit(), which gives "512 bytes".
    /// </summary>
    public static string TransferUnit()
    {
        return "bytes";
    }

    public static string TransportFailed()
    {
        return "Transport failed.";
    }

    public static string UnconfigureRequested()
    {
        return "Unconfigure requested.";
    }

    /// <summary>
    /// Unlike most fixed texts here, this property ends without a period. Comparing it with a text
    /// that has a period will not match.
    /// </summary>
    public static string UnexpectedEndOfFile => "Unexpected end of file";

    public static string UploadFinished()
    {
        return "Upload finished.";
    }

    public static string VerifyHashMismatch()
    {
        return "Verify hash mismatch.";
    }

    public static string VerifyRequestFailed()
    {
        return "Verify request failed.";
    }

    public static string VerifyRequestSucceeded()
    {
        return "Verify request succeeded.";
    }

    public static string VerifySucceeded()
    {
        return "Verify succeeded.";
    }

    public static string WaitingForDevice()
    {
        return "Waiting for device.";
    }

    public static string WriteFailed()
    {
        return "Write failed.";
    }

    public static string WriteFileStep()
    {
        return "Write file step.";
    }

    public static string WriteNullFailed()
    {
        return "Write null failed.";
    }

    public static string WriteNullSucceeded()
    {
        return "Write null succeeded.";
    }

    public static string WritePropertiesStep()
    {
        return "Write properties step.";
    }

    public static string WritePropertyFailed()
    {
        return "Write property failed.";
    }

    public static string WriteSucceeded()
    {
        return "Write succeeded.";
    }

    public static string WriteValueFailed()
    {
        return "Write value failed.";
    }

    /// <summary>
    /// axi and aya are fixed sentences without slots. They read as complete messages about a failed
    /// connection and need no formatting.
    /// </summary>
    public static string axi()
    {
        return "Connection to the device failed.";
    }

    /// <summary>
    /// Returns an identifier-like name with no spaces and no period, not a sentence.
    /// </summary>
    public static string axy()
    {
        return "BacnetThriftClient";
    }

    public static string aya()
    {
        return "Connecting the device session failed.";
    }

    /// <summary>
    /// Two slots, filled in order. For example, string.Format(azq(), "D1", "A1") gives "No objects
    /// were read from device D1 (A1)." azv has the same two-slot pattern.
    /// </summary>
    public static string azq()
    {
        return "No objects were read from device {0} ({1}).";
    }

    /// <summary>
    /// azr and azs each take one argument, the device placed in the sentence.
    /// </summary>
    public static string azr()
    {
        return "The object list of device {0} is empty.";
    }

    public static string azs()
    {
        return "No selected object exists on device {0}.";
    }

    /// <summary>
    /// azt and azx put the object first and the device second. For example, string.Format(azt(),
    /// "O1", "D1") gives "Object O1 of device D1 could not be read."
    /// </summary>
    public static string azt()
    {
        return "Object {0} of device {1} could not be read.";
    }

    public static string azv()
    {
        return "Connecting device {0} ({1}) failed.";
    }

    /// <summary>
    /// Takes three arguments, in the order alarm, fault, overridden. Booleans format as "True" or
    /// "False", so string.Format(azw(), true, false, false) gives "In alarm: True, fault: False,
    /// overridden: False".
    /// </summary>
    public static string azw()
    {
        return "In alarm: {0}, fault: {1}, overridden: {2}";
    }

    public static string azx()
    {
        return "Reading object {0} of device {1}.";
    }

    /// <summary>
    /// bat has no slots and can be shown as it stands.
    /// </summary>
    public static string bat()
    {
        return "The device returned no result.";
    }

    /// <summary>
    /// bji is a fixed sentence about a cancelled object read. Like bat, it needs no formatting.
    /// </summary>
    public static string bji()
    {
        return "Reading the objects was cancelled.";
    }
}
