// EBACnetFileAccessMethod

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.12.50 FileAccessMethod.
  /// </summary>
  public enum EBACnetFileAccessMethod : uint
  {
    /// <summary>
    /// BACnetFileAccessMethod "Record Access"
    /// </summary>
    RecordAccess = 0,
    /// <summary>
    /// BACnetFileAccessMethod "Stream Access"
    /// </summary>
    StreamAccess = 1,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
