// EBACnetEventState

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.42.3, State BACnetEventState.
  /// </summary>
  public enum EBACnetEventState : uint
  {
    /// <summary>
    /// BACnet event state "Normal"
    /// </summary>
    Normal = 0,
    /// <summary>
    /// BACnet event state "Fault"
    /// </summary>
    Fault = 1,
    /// <summary>
    /// BACnet event state "Offnormal"
    /// </summary>
    Offnormal = 2,
    /// <summary>
    /// BACnet event state "HighLimit"
    /// </summary>
    HighLimit = 3,
    /// <summary>
    /// BACnet event state "LowLimit"
    /// </summary>
    LowLimit = 4,
    /// <summary>
    /// BACnet event state "LifeSafetyAlarm"
    /// </summary>
    LifeSafetyAlarm = 5,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
