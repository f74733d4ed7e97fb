// EBACnetAppTag

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  // BACnet Meta Data Model V1, 11.9.2, The BACnetApplicationTagName

  /// <summary>
  /// See BACnet Meta Data Model V1, 11.9.2, The BACnetApplicationTagName.
  /// </summary>
  public enum EBACnetAppTag : uint
  {
    /// <summary>
    /// Null
    /// </summary>
    Null = 0,
    /// <summary>
    /// Boolean
    /// </summary>
    Boolean = 1,
    /// <summary>
    /// UnsignedInteger
    /// </summary>
    UnsignedInteger = 2,
    /// <summary>
    /// SignedInteger
    /// </summary>
    SignedInteger = 3,
    /// <summary>
    /// Real
    /// </summary>
    Real = 4,
    /// <summary>
    /// Double
    /// </summary>
    Double = 5,
    /// <summary>
    /// OctetString
    /// </summary>
    OctetString = 6,
    /// <summary>
    /// CharacterString
    /// </summary>
    CharacterString = 7,
    /// <summary>
    /// BitString
    /// </summary>
    BitString = 8,
    /// <summary>
    /// Enumerated
    /// </summary>
    Enumerated = 9,
    /// <summary>
    /// Date
    /// </summary>
    Date = 10,
    /// <summary>
    /// Time
    /// </summary>
    Time = 11,
    /// <summary>
    /// BACnetObjectIdentifier
    /// </summary>
    BACnetObjectIdentifier = 12,
    /// <summary>
    /// Any
    /// </summary>
    Any = 16,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
