/*
 * Holds shared sentinel dates and wildcard masks, and maps a numeric string key to an H7BADataType
 * value. Every member is static, so nothing here carries instance state, and the data type lookup
 * does not use the other two classes.
 */
namespace Siemens.SelvoLor.Basics.BAMsg
{
    using System;

    public class H7Constants
    {
        /// <summary>
        /// A public static field that is not readonly, so an assignment anywhere changes the value
        /// every later reader sees.
        /// </summary>
        public static DateTime DateTimeMinValue = new DateTime(1900, 1, 1, 0, 0, 0);

        /// <summary>
        /// Has zero ticks, so it equals DateTime.MinValue and default(DateTime).
        /// </summary>
        public static DateTime DateTimeZeroTicksValue = new DateTime(1, 1, 1, 0, 0, 0);
    }

    public class WildCardsymbol
    {
        public static string WildCardsymbolChars = "*";

        /// <summary>
        /// The date and time masks keep the separators of a yyyy-MM-dd date and an HH:mm:ss.ff
        /// time, with each digit replaced by an asterisk.
        /// </summary>
        public static string WildCardsymbolDateChars = "****-**-**";

        public static string WildCardsymbolTimeChars = "**:**:**.**";
    }

    public class H7BADataTag
    {
        /// <summary>
        /// Matches the key exactly, so "10" yields Date, while padded or reformatted keys such as "
        /// 1" or "01" return Invalid.
        /// </summary>
        public static H7BADataType GetH7BADataType(string strKey)
        {
            // Invalid is returned for null and for any key that no case below matches.
            var ret = H7BADataType.Invalid;

            if (strKey != null)
            {
                switch (strKey)
                {
                    case "1":
                        ret = H7BADataType.Boolean;
                        break;
                    case "2":
                        ret = H7BADataType.Unsigned;
                        break;
                    case "3":
                        ret = H7BADataType.Signed;
                        break;
                    case "4":
                        ret = H7BADataType.Real;
                        break;
                    case "5":
                        ret = H7BADataType.Double;
                        break;
                    case "6":
                        ret = H7BADataType.OctetString;
                        break;
                    case "7":
                        ret = H7BADataType.CharString;
                        break;
                    case "8":
                        ret = H7BADataType.BitString;
                        break;
                    case "9":
                        ret = H7BADataType.Enumerated;
                        break;
                    case "10":
                        ret = H7BADataType.Date;
                        break;
                    case "11":
                        ret = H7BADataType.Time;
                        break;
                    case "12":
                        ret = H7BADataType.ObjectIdentifier;
                        break;
                }
            }

            return ret;
        }
    }
}
