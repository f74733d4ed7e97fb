/*
 * Holds the fixed English texts that name each connect and download step that can fail. The
 * constant names group them by prefix: Connect for setting up the connection, Download for the
 * download sequence, and Protocol for unlocking.
 */
namespace Siemens.SelvoLor.SDU1.Connections
{
    /// <summary>
    /// Names of the download and connect steps, used in the step-failure messages.
    /// </summary>
    internal static class CurrentResources
    {
        /// <summary>
        /// These texts are const, so each is fixed when the code is compiled and cannot change by
        /// culture at run time. Each one is a full phrase ending in "failed".
        /// </summary>
        public const string SDU_ConnectGetStausResult_Failed = "Reading the device status failed";
        public const string SDU_ConnectLoadDirInfoResult_Failed = "Reading the directory information failed";
        public const string SDU_ConnectRestartResult_Failed = "Restarting the device failed";
        public const string SDU_Connect_IdResult_Failed = "Reading the device information failed";
        /// <summary>
        /// The download step texts start here and keep the same wording pattern as the connect
        /// texts above.
        /// </summary>
        public const string SDU_DownloadAcquireLockResult_Failed = "Locking the device failed";
        public const string SDU_DownloadClearAppResult_Failed = "Clearing the application failed";
        public const string SDU_DownloadPerformEventResult_Failed = "Sending the event failed";
        public const string SDU_DownloadPollDeviceResult_Failed = "Polling the device state failed";
        public const string SDU_DownloadProgramChangeResult_Failed = "Requesting the program change failed";
        public const string SDU_DownloadSetEventNotifInhibitResult_Failed = "Inhibiting event notifications failed";
        public const string SDU_DownloadUpdateLastActionResult_Failed = "Updating the last action failed";
        /// <summary>
        /// This is the only Protocol text, and it names unlocking, the opposite of the lock step
        /// above.
        /// </summary>
        public const string SDU_ProtocolUnlock_Failed = "Unlocking the device failed";
    }
}
