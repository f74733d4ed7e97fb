using System;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// TimeSpan extensions
    /// </summary>
    public static class TimeSpanHelper
    {
        #region Public Methods


        /// <summary>
        /// Returns string representation of time span
        /// </summary>
        /// <param name="timeSpan">Value of the relevant TimeSpan, which represents the value to convert to string</param>
        /// <param name="presentationFormat">BacnetTimeSpan presentation format</param>
        /// <returns>String representation of time span</returns>
        public static string GetStringRepresentation(this TimeSpan timeSpan, EBA_Presentation_Format presentationFormat)
        {
            // This forwards to PresentationStringGeneratorExtension, and the output format is
            // decided there.
            return PresentationStringGeneratorExtension.GetStringRepresentation(timeSpan, presentationFormat);
        }


        /// <summary>
        /// Parses string to TimeSpan
        /// </summary>
        /// <param name="valueInStringFormat">The value as string</param>
        /// <param name="presentationFormat">Presentation format</param>
        /// <param name="parsedTimeSpan">Parsed result or TimeSpan.Zero in case if parsing failed</param>
        /// <returns>Result of parsing</returns>
        public static bool TryParse(this string valueInStringFormat, EBA_Presentation_Format presentationFormat, out TimeSpan parsedTimeSpan)
        {
            // This forwards to TimeSpanParserExtension.TryParse, so an unknown presentation format
            // throws instead of returning false.
            return TimeSpanParserExtension.TryParse(valueInStringFormat, presentationFormat, out parsedTimeSpan);
        }

        #endregion
    }
}
