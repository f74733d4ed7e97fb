// EBACnetIPMode

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.49 IPMode.
  /// </summary>
  public enum EBACnetIPMode : uint
  {
    /// <summary>
    /// BACnetIPMode "Normal"
    /// </summary>
    Normal = 0,
    /// <summary>
    /// BACnetIPMode "Foreign"
    /// </summary>
    Foreign = 1,
    /// <summary>
    /// BACnetIPMode "BBMD"
    /// </summary>
    BBMD = 2,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }

}
