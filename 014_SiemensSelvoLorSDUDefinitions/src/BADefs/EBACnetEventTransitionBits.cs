// EBACnetEventTransitionBits

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 12.31.3.
  /// </summary>
  public enum EBACnetEventTransitionBits : uint
  {
    /// <summary>
    /// TransitionTo "ToOffnormal"
    /// </summary>
    ToOffnormal = 0,
    /// <summary>
    /// TransitionTo "ToFault"
    /// </summary>
    ToFault = 1,
    /// <summary>
    /// TransitionTo "ToNormal"
    /// </summary>
    ToNormal = 2,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
