// EBACnetFaultType

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// Enumeration class for BTR Certified Editor "Fault Type" property
  /// See BACnet Meta Data Model V1, 12.17.3, FaultType.
  /// </summary>
  public enum EBACnetFaultType : uint
  {
    /// <summary>
    /// BACnetFaultType "None"
    /// </summary>
    None = 0,
    /// <summary>
    /// BACnetFaultType "FaultCharacterstring"
    /// </summary>
    FaultCharacterstring = 1,
    /// <summary>
    /// BACnetFaultType "FaultExtended"
    /// </summary>
    FaultExtended = 2,
    /// <summary>
    /// BACnetFaultType "FaultLifeSafety"
    /// </summary>
    FaultLifeSafety = 3,
    /// <summary>
    /// BACnetFaultType "FaultState"
    /// </summary>
    FaultState = 4,
    /// <summary>
    /// BACnetFaultType "FaultStatusFlags"
    /// </summary>
    FaultStatusFlags = 5,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
