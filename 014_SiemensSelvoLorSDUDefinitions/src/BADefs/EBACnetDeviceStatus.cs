// EBACnetDeviceStatus

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// see BACnet Meta Data Model V1, clause 12.11.24 DeviceStatus, internal device status className of BACnet (not a BACNET object!).
  /// </summary>
  public enum EBACnetDeviceStatus : uint
  {
    /// <summary>
    /// BACinetDeviceStatus "Operational"
    /// </summary>
    Operational          = 0,
    /// <summary>
    /// BACinetDeviceStatus "OperationalReadOnly"
    /// </summary>
    OperationalReadOnly  = 1,
    /// <summary>
    /// BACinetDeviceStatus "DownloadRequired"
    /// </summary>
    DownloadRequired     = 2,
    /// <summary>
    /// BACinetDeviceStatus "DownloadInProgress"
    /// </summary>
    DownloadInProgress   = 3,
    /// <summary>
    /// BACinetDeviceStatus "NonOperational"
    /// </summary>
    NonOperational       = 4,
    /// <summary>
    /// BACinetDeviceStatus "BackupInProgress"
    /// </summary>
    BackupInProgress     = 5,
    /// <summary>
    /// BACinetDeviceStatus "ResetRequired"
    /// </summary>
    ResetRequired        = 0x40,

    /// <summary>
    /// Not a device value: the device is restarting and does not answer yet.
    /// </summary>
    RESTARTING           = 0xFFFE,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue      = 0xFFFF
  }
}
