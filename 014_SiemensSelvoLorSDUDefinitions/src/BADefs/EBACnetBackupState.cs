// EBACnetBackupState

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.34.2, BackupAndRestoreState.
  /// </summary>
  public enum EBACnetBackupState : uint
  {
    /// <summary>
    /// BACnet backup state "Idle"
    /// </summary>
    Idle = 0,
    ///<summary>
    /// BACnet backup state "PreparingForBackup"
    /// </summary>
    PreparingForBackup = 1,
    /// <summary>
    /// BACnet backup state "PreparingForRestore"
    /// </summary>
    PreparingForRestore = 2,
    /// <summary>
    /// BACnet backup state "PerformingABackup"
    /// </summary>
    PerformingABackup = 3,
    /// <summary>
    /// BACnet backup state "PerformingARestore"
    /// </summary>
    PerformingARestore = 4,
    /// <summary>
    /// BACnet backup state "BackUpFailure"
    /// </summary>
    BackupFailure = 5,
    /// <summary>
    /// BACnet backup state "RestoreFailure"
    /// </summary>
    RestoreFailure = 6,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
