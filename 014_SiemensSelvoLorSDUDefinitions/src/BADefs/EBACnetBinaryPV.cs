// EBACnetBinaryPV

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// BACnet BinaryPV, see BACnet Meta Data Model V1, 11.1.
  /// </summary>
  public enum EBACnetBinaryPV : uint
  {
    /// <summary>
    /// BinaryPV "inactive"
    /// </summary>
    Inactive = 0,
    /// <summary>
    /// BinaryPV "active"
    /// </summary>
    Active = 1,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
