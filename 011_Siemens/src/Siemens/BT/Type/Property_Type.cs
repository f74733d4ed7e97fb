namespace Siemens.BT.Type
{
  /// <summary>
  /// Property identifiers as sent in the i32 property-type fields. Only the members the code names
  /// are listed; other numbers pass through the casts unchanged. MAX_APDU_LENGTH_ACCEPTED is the
  /// standard BACnet number (62); PROG and DS1_RT_SEQUENCE_COUNT are not standard BACnet
  /// properties, so they take numbers from the proprietary range (512 and up).
  /// </summary>
  internal enum Property_Type
  {
    BA_PROP_MAX_APDU_LENGTH_ACCEPTED = 62,
    BA_PROP_PROG = 512,
    BA_PROP_DS1_RT_SEQUENCE_COUNT = 513
  }
}
