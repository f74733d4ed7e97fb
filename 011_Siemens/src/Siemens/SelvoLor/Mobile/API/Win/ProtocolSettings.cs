/*
 * Holds shared protocol constants and two small helpers for limit checks and flag formatting.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Security;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal static class ProtocolSettings
    {
        /// <summary>
        /// Both SecureString values are built once, when the class is first used, from string table
        /// entries.
        /// </summary>
        public static readonly SecureString PrimarySecret = Siemens.SelvoLor.Basics.ExtensionMethods.ToSecureString(StringTable.bnp(1032900005));
        public static readonly SecureString SecondarySecret = Siemens.SelvoLor.Basics.ExtensionMethods.ToSecureString(StringTable.bnp(1032899673));
        /// <summary>
        /// These fields are public and not readonly, so any code can change them at run time.
        /// </summary>
        public static int MaxIdentifier = 0x3fffff;
        public static int ConfigPort = 0xd92f;
        public static int BacnetPort = 0xbac0;
        public static string DefaultIdentifier = StringTable.bnp(1032899653);

        public static bool IsBelowLimit(int value)
        {
            return value < 128;
        }

        /// <summary>
        /// Unparsable input leaves number at 0 and so counts as below the limit. For example, "abc"
        /// gives true and "200" gives false.
        /// </summary>
        public static bool IsBelowLimit(string value)
        {
            var number = 0;
            int.TryParse(value, out number);
            return IsBelowLimit(number);
        }

        /// <summary>
        /// Returns "1024" for true and "0" for false, both in invariant culture.
        /// </summary>
        public static string FormatValue(bool enabled)
        {
            var number = 0;
            var text = number.ToString(CultureInfo.InvariantCulture);
            if (enabled)
            {
                number = 1024;
                text = number.ToString(CultureInfo.InvariantCulture);
            }

            return text;
        }
    }
}
