using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Helper class to deal with regular expression and wildcard.
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// Determines whether the specified filename matches with the required wildcard.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="wildcard">The wildcard.</param>
        /// <returns><c>true</c> if the specified filename is match; otherwise, <c>false</c>.</returns>
        public static bool MatchWildcard(string filename, string wildcard)
        {
            // An empty filename or wildcard never matches, even a pattern of "*".
            if (string.IsNullOrEmpty(filename) || string.IsNullOrEmpty(wildcard))
            {
                return false;
            }

            // The pattern is anchored, so "a*" matches only names starting with "a".
            string pattern = "^" + ConvertToRegex(wildcard) + "$";
            bool matchFound = Regex.IsMatch(filename, pattern, RegexOptions.IgnoreCase);
            return matchFound;
        }

        /// <summary>
        /// Converts the wildcard expression to regular expression.
        /// </summary>
        /// <param name="wildcard">The wildcard expression.</param>
        /// <returns>Converted regular expression.</returns>
        private static string ConvertToRegex(string wildcard)
        {
            if (wildcard == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            char[] chars = wildcard.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '*')
                {
                    builder.Append(".*");
                }
                else if (chars[i] == '?')
                {
                    // "?" becomes ".?", which stands for zero or one character, not exactly one.
                    builder.Append(".?");
                }
                else if ("+()^$.{}[]|\\".IndexOf(chars[i]) != -1)
                {
                    // Regex metacharacters are escaped so they match literally. '*' and '?' are
                    // handled above and never reach here.
                    builder.Append('\\').Append(chars[i]);
                }
                else
                {
                    builder.Append(chars[i]);
                }
            }

            // Lowercasing is harmless because matching ignores case. It also leaves escapes such
            // as "\." unchanged.
            return builder.ToString().ToLower(CultureInfo.InvariantCulture);
        }
    }
}
