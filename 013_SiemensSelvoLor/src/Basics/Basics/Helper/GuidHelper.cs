/*
 * Turns GUIDs into compact base-36 text and produces random base-36 strings. ShortGuid formats the
 * GUID as 32 hex digits and passes them to ConvertToBase36, which converts each 16-digit half
 * through a 64-bit value and then joins the halves. RandomString draws from one shared Random
 * under a lock, renders the number as hex and reuses the same conversion. Longer strings are built
 * from five-character chunks.
 */
using System;
using System.Globalization;
using System.Text;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Static extension class that can turn a GUID into a short GUID stripping out the undesired characters
    /// </summary>
    public static class GuidHelper
    {
        /// <summary>
        /// The mask keeps the low 31 bits of the tick count, so Convert.ToInt32 always receives a
        /// non-negative value that fits in an int.
        /// </summary>
        private static readonly Random randomProvider = new Random(Convert.ToInt32((DateTime.UtcNow.Ticks) & (0x7FFFFFFF)));

        // any character numberspace from 09-AZ
        private static char[] digits = new char[]
        {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L',
            'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z'
        };

        // precalculated steps for converting characters to usable ascii-characters
        private static ulong[] steps = new ulong[]
        {
            1, 36, 1296, 46656, 1679616, 60466176, 2176782336, 78364164096, 2821109907456, 101559956668416,
            3656158440062976, 131621703842267136, 4738381338321616896
        };

        /// <summary>
        /// Gets a short version of the Guid
        /// </summary>
        /// <param name="guid">The guid.</param>
        /// <returns></returns>
        public static string ShortGuid(this Guid guid)
        {
            return ConvertToBase36(guid.ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Random the string.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <returns></returns>
        public static string RandomString(int length)
        {
            return RandomString(length, randomProvider);
        }

        private static string ConvertToBase36(string base16String)
        {
            // 32 is the length of a GUID in "N" format; each 16-digit half is 64 bits and fits in
            // one ulong.
            if (base16String.Length == 32)
            {
                // recursive for strings longer than 16 chars

                string firstPart = ConvertToBase36(base16String.Substring(0, 16));

                string lastPart = ConvertToBase36(base16String.Substring(16));
                // Thirteen base-36 digits cover any 64-bit value (36^12 is below 2^64, 36^13
                // above). Padding the low half to 13 keeps its digits in fixed positions behind
                // the high half.
                if (lastPart.Length < 13)
                {
                    lastPart = lastPart.PadLeft(13, '0');
                }

                string result = firstPart + lastPart;

                // Removes the leading zeros left after joining the halves, for example when the
                // high half converts to "0".
                while (result.StartsWith("0", StringComparison.Ordinal))
                {
                    result = result.Substring(1);
                }

                if (string.IsNullOrEmpty(result))
                {
                    result = "0";
                }

                return result;
            }
            else if (base16String.Length <= 16)
            {
                // calculate the int64 from the base16 string

                ulong number = 0L;
                for (int i = 0; i < base16String.Length; i++)
                {
                    // Each hex digit is shifted four bits per position from the right; "1F" gives
                    // 1<<4 + 15 = 31.
                    ulong val = ulong.Parse(base16String.Substring(i, 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                << ((base16String.Length - 1 - i) * 4);
                    number += val;
                }

                // calculate the base36 characters from the int64
                byte[] chars = new byte[13];

                // Computes each digit by repeated subtraction, from place 36^12 down to 1. For 31,
                // places 36 and above stay 0 and place 1 counts 31, which maps to 'V'.
                for (int i = chars.GetLength(0) - 1; i >= 0; i--)
                {
                    for (ulong factor = steps[i]; number >= factor; number -= factor)
                    {
                        chars[i]++;
                    }
                }

                // convert the numbers to characters and build the final result string

                string result = string.Empty;
                foreach (byte val in chars)
                {
                    // chars[0] holds the least significant digit, so each character is prepended.
                    result = digits[val] + result;
                }

                result = result.TrimStart('0');

                if (string.IsNullOrEmpty(result))
                {
                    result = digits[0].ToString(CultureInfo.InvariantCulture);
                }

                return result;
            }
            else
            {
                throw new NotSupportedException("String must be exactly 32 characters or less than 17 characters long.");
            }
        }

        private static string RandomString(int length, Random rand)
        {
            const int maxByteLength = 5;
            if (length <= maxByteLength)
            {
                // For lengths up to 5, 36^length is at most 60,466,176, which fits in an int. A
                // value in [0, 36^length) has at most length base-36 digits, and the loop below
                // left-pads it with zeros.
                int rangeMax = Convert.ToInt32(Math.Pow(36, length));
                int randomValue;
                string base16String;
                // A Random instance is not safe for concurrent use, so the shared instance is
                // locked.
                lock (rand)
                {
                    randomValue = rand.Next(rangeMax);
                    base16String = randomValue.ToString("X", CultureInfo.InvariantCulture);
                }

                string base36 = ConvertToBase36(base16String);

                while (base36.Length < length)
                {
                    base36 = "0" + base36;
                }

                return base36;
            }
            else
            {
                // Appends ceil(length/5) chunks and cuts the result; length 12 builds 15
                // characters and keeps 12.
                StringBuilder result = new StringBuilder(length);
                int index = 0;
                while (index < length)
                {
                    result.Append(RandomString(maxByteLength, rand));
                    index += maxByteLength;
                }

                return result.ToString().Substring(0, length);
            }
        }
    }
}
