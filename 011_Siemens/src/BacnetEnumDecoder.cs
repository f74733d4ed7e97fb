/*
 * Decodes a PER-encoded BACnet enumerated value from a byte array; it returns false with value 0
 * when decoding throws or leaves the value unset, and it logs any exception instead of rethrowing
 * it.
 */
using BACnetDataModel;
using System;
using System.Text;

internal sealed class BacnetEnumDecoder
{
    public static bool TryDecodeEnumerated(byte[] data, out uint value)
    {
        value = 0;
        bool result = false;
        try
        {
            BACnet_Buffer buffer = BACnet_Buffer.NewBuffer();
            buffer.PushByteArray(data);

            BACnet_Enumerated asn1 = (BACnet_Enumerated)BACnet_Enumerated.AsnType.NewObjectASN1();
            buffer.DecodePer(asn1);
            // A decode that succeeds but has no value still returns false.
            if (asn1.Value.HasValue)
            {
                value = asn1.Value.Value;
                result = true;
            }
        }
        catch (Exception ex)
        {
            ServiceLocator.GetLogWriter().LogException(StringTable.GetString(1032906841), ex, false);
        }
        return result;
    }
}
