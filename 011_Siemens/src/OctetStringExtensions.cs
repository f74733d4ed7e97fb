/*
 * Reads the raw bytes of an octet-string value, returning an empty array when the value is of
 * another type or reading it throws.
 */
using System;
using BACnetDataModel;

internal static class OctetStringExtensions
{
  public static byte[] GetOctetStringBytes(this IDataTypeObject dataObject)
  {
    byte[] numArray = new byte[0];
    try
    {
      BACnet_OctetString octetString = ((ObjectASN1) dataObject).GetAnyValue().GetObjectValue() as BACnet_OctetString;
      if (octetString != null)
        numArray = octetString.GetByteArrayValue();
    }
    catch (Exception ex)
    {
      // The exception is logged with the object's text and swallowed, so callers always get an
      // array.
      ServiceLocator.GetLogWriter().LogException(StringTable.GetString(1032906858) + (object) dataObject, ex, false);
    }
    return numArray;
  }
}
