using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Siemens.SelvoLor.Basics
{
    /// <summary>
    /// Conversions between plain strings and SecureString.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Returns the plain text of a SecureString; null for null.
        /// </summary>
        public static string SecureStringToString(this SecureString value)
        {
            if (value == null)
            {
                return null;
            }

            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(ptr);
                }
            }
        }

        /// <summary>
        /// Copies a string into a read-only SecureString; null gives an empty one.
        /// </summary>
        public static SecureString ToSecureString(this string value)
        {
            var result = new SecureString();
            if (value != null)
            {
                foreach (char c in value)
                {
                    result.AppendChar(c);
                }
            }

            result.MakeReadOnly();
            return result;
        }

        public static bool IsNullOrEmpty(this SecureString value)
        {
            return value == null || value.Length == 0;
        }
    }
}
