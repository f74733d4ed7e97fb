/*
 * Activities recorded for a device, numbered 0 to 18 without gaps and then CommissioningDone at
 * 20, leaving 19 unnamed.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EAbtActivity : uint
    {
        /// <summary>
        /// OfflineModified is 0 and therefore the default value.
        /// </summary>
        OfflineModified = 0,
        Compiled = 1,
        Loaded = 2,
        Uploaded = 3,
        ReadbackDone = 4,
        PackAndGoDone = 5,
        PackAndReturnDone = 6,
        ReportDataUploaded = 7,
        DeviceCreated = 8,
        NodeConfigured = 9,
        PreparedForPackAndGo = 10,
        BackupUploaded = 11,
        BackupLoaded = 12,
        OfflineConverted = 13,
        OfflineUpgraded = 14,
        OfflineAppTypeUpdated = 15,
        UserProfileLoaded = 16,
        FirmwareLoaded = 17,
        CertificateLoaded = 18,
        CommissioningDone = 20,
        AnyOrDummyValue = 65535
    }
}
