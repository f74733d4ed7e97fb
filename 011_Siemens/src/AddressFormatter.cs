using System;

/// <summary>
/// Helper Class for BACnet Unit Numbers
/// </summary>
internal static class AddressFormatter
{
    /// <summary>
    /// Converting the BACnet Unit Number in 822h-102411h (Hexadecimal) notation to 34.1065 (Decimal) notation.
    /// </summary>
    /// <param name="hexBacUnitNumber">10-digits hexadecimal number</param>
    /// <returns>
    /// BACnet Unit Number. Example 34.1065
    /// </returns>
    public static string ParseHexAddress(string hexBacUnitNumber)
    {
        if (string.IsNullOrEmpty(hexBacUnitNumber))
        {
            throw new ArgumentNullException("hexBacUnitNumber");
        }

        // An 'h' suffix or separator is stripped before parsing; any other non-hex text makes
        // Convert throw FormatException, and values over 32 bits throw OverflowException.
        return FormatAddress(System.Convert.ToUInt32(hexBacUnitNumber.Replace("h", string.Empty).Replace("H", string.Empty).Replace("-", string.Empty), 16));
    }

    /// <summary>
    /// Converting the BACnet Unit Number in Integer format to 34.1065 (Decimal) notation.
    /// </summary>
    /// <param name="decBacUnitNumber">32-bit unsigned integer number</param>
    /// <returns>Example. 34.1065</returns>
    public static string FormatAddress(uint decBacUnitNumber)
    {
        // The low 22 bits hold the instance and the upper 10 bits hold the network; for example,
        // 0x08902411 gives 34.1065.
        uint instanceNumberMask = 0x3FFFFF;
        uint networkNumber = decBacUnitNumber >> 22;
        uint instanceNumber = decBacUnitNumber & instanceNumberMask;
        return networkNumber + "." + instanceNumber;
    }
}
