// EBACnetPolarity

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.51.
  /// </summary>
  public enum EBACnetPolarity : uint
  {
    /// <summary>
    /// BACnetPolarity "Normal"
    /// </summary>
    Normal = 0,
    /// <summary>
    /// BACnetPolarity "Reverse"
    /// </summary>
    Reverse = 1,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
