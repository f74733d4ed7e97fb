// EBACnetProgramState

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.20.
  /// </summary>
  public enum EBACnetProgramState : uint
  {
    /// <summary>
    /// BACnet program state "idle"
    /// </summary>
    Idle = 0,
    /// <summary>
    /// BACnet program state "loading"
    /// </summary>
    Loading = 1,
    /// <summary>
    /// BACnet program state "running"
    /// </summary>
    Running = 2,
    /// <summary>
    /// BACnet program state "waiting"
    /// </summary>
    Waiting = 3,
    /// <summary>
    /// BACnet program state "halted"
    /// </summary>
    Halted = 4,
    /// <summary>
    /// BACnet program state "unloading"
    /// </summary>
    Unloading = 5,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
