using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Tokenizer for the firmware string.
    /// </summary>
    public class FwStringTokenizer
    {
        private string fwString;
        private List<string> tokenizedFwString;

        /// <summary>
        /// Initializes a new instance of the <see cref="FwStringTokenizer"/> class.
        /// </summary>
        /// <param name="s1Versionstring">The string tokenizer.</param>
        /// <exception cref="System.ArgumentNullException">s1Versionstring</exception>
        public FwStringTokenizer(string s1Versionstring)
        {
            if (string.IsNullOrEmpty(s1Versionstring))
            {
                throw new ArgumentNullException("s1Versionstring");
            }

            this.fwString = s1Versionstring;
        }

        /// <summary>
        /// Gets the system version from the firmware string.
        /// </summary>
        /// <returns>The system version</returns>
        public SystemVersion GetSystemVersion()
        {
            Tokenize();
            // The first token starting with SVS is used; the match is culture-sensitive and
            // case-sensitive.
            string sVersionToken = this.tokenizedFwString.Find(delegate (string s) { return s.StartsWith("SVS"); });
            if (!string.IsNullOrEmpty(sVersionToken))
            {
                // Only the part before the first colon is kept, and the text up to the first
                // hyphen is then dropped; with no hyphen IndexOf gives -1 and the whole part is
                // parsed.
                string versionString = sVersionToken.Split(new char[] { ':' }).FirstOrDefault();
                SystemVersion result;
                if (!string.IsNullOrEmpty(versionString) && SystemVersion.TryParse(versionString.Substring(versionString.IndexOf('-') + 1), out result))
                {
                    return result;
                }
            }

            return SystemVersion.Undefined;
        }

        /// <summary>
        /// Tokenizes the firmware string
        /// </summary>
        /// <returns>True, when successful.</returns>
        private bool Tokenize()
        {
            if (this.tokenizedFwString == null)
            {
                // Tokenising happens once and is cached; tokens are trimmed so spaces around
                // semicolons do not matter.
                this.tokenizedFwString = this.fwString.Split(new char[] { ';' }).Select(t => t.Trim()).ToList();
            }

            return true;
        }
    }
}
