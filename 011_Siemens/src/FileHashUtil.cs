/*
 * Two helpers: a case-insensitive string equality that treats two nulls as equal and one null as
 * unequal, and a file hash that returns lowercase hex MD5 text for VT_MD5 and an empty string for
 * any other verification type.
 */
using Siemens.BT.BLFS;
using System;
using System.Security.Cryptography;
using System.Text;

internal static class FileHashUtil
{
    public static bool AreEqualIgnoreCase(string arg1, string arg2)
    {
        if (arg1 == null && arg2 == null)
        {
            return true;
        }
        if (arg1 == null || arg2 == null)
        {
            return false;
        }
        // Both strings are lowercased with the invariant culture and then compared ordinally, so
        // "ABC" and "abc" are equal.
        return string.Equals(arg1.ToLower(System.Globalization.CultureInfo.InvariantCulture), arg2.ToLower(System.Globalization.CultureInfo.InvariantCulture), StringComparison.Ordinal);
    }

    public static string ComputeFileHash(string filePath, VerifyType verificationType)
    {
        string hash = string.Empty;
        if (verificationType == VerifyType.VT_MD5)
        {
            using (MD5 md5 = MD5.Create())
            {
                using (var stream = System.IO.File.OpenRead(filePath))
                {
                    // BitConverter yields uppercase hex pairs joined by separators; the looked-up
                    // string is stripped from that text before it is lowercased.
                    hash = BitConverter.ToString(md5.ComputeHash(stream)).Replace(StringTable.GetString(1032898283), string.Empty).ToLower(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }
        return hash;
    }
}
