namespace Siemens.SelvoLor.SDUDefinitions
{
  /// <summary>
  /// Structure which contains general Information about BACnet
  /// </summary>
  public struct BACnet
  {
    /// <summary>
    /// This constant is the value for undefined BACnet object identifiers.
    /// That means, this object identifier is not used in any object of all
    /// standard objects.
    /// Object identifiers have a lenght of 22 bits. All bits are set to "one"
    /// for undefined BACnetObjectIdentifier values.
    /// </summary>
    public const uint UndefinedBACnetObjectIdentifier = (uint)(0x3FFFFF);
  }
}
