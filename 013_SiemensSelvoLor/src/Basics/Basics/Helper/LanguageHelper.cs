using System.Globalization;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Helps to create language parameters. However, no DB language shall be passed. The UI language of the ietm will influence the database language.
    /// </summary>
    public static class LanguageHelper
    {
        /// <summary>
        /// Gets the UI language parameter for abtpro.
        /// </summary>
        /// <param name="twoLetterLanguageCode">Two letter language code e.g. en, de.</param>
        /// <returns>The -lang parameter for abtpro openapi</returns>
        public static string GetUILanguageParamterForABTPro(string twoLetterLanguageCode)
        {
            // English is the default; every language code other than exactly "de" also yields en.
            var cultureName = new CultureInfo("en")?.TextInfo?.CultureName;
            // The comparison is ordinal and case-sensitive, so "DE" falls back to English.
            if (!string.IsNullOrEmpty(twoLetterLanguageCode) && twoLetterLanguageCode.Equals("de"))
            {
                cultureName = new CultureInfo(twoLetterLanguageCode)?.TextInfo?.CultureName;
            }

            return "-lang=" + cultureName;
        }
    }
}
