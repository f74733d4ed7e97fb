/*
 * Formats a TimeSpan as a duration string in one of eight presentation formats, dispatching to one
 * helper per format. The leading unit is the whole total span in that unit, so it does not wrap:
 * 90 minutes shows as 01:30 in hours-minutes and as 90 in minutes. Trailing units are TimeSpan
 * components (Minutes, Seconds, Milliseconds) joined by colons. They are padded to two digits, or
 * three for milliseconds, using the current culture.
 */
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using System;
using System.Globalization;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Responsible for providing string representation for objects
    /// </summary>
    /// <example>
    ///     {
    ///       var result = TimeSpan.FromMilliseconds(32303.34).GetStringRepresentation(EBA_Presentation_Format.DurationSecondsMilliseconds); 
    ///       //returns string equals 32:303 
    ///     }
    /// </example>
    internal static class PresentationStringGeneratorExtension
    {
        /// <summary>
        /// D2 pads with leading zeros to at least two digits and never cuts: 5 gives 05 and 123
        /// stays 123. D3 does the same to three digits, so 7 ms gives 007.
        /// </summary>
        const string RoundOffFormat = "D2";
        const string RoundOffFormatForMilliseconds = "D3";

        public static string GetStringRepresentation(this TimeSpan timeSpan, EBA_Presentation_Format presentationFormat)
        {
            switch (presentationFormat)
            {
                case EBA_Presentation_Format.DurationSeconds:
                    return Get_SS_Representation(timeSpan);
                case EBA_Presentation_Format.DurationSecondsMilliseconds:
                    return Get_SS_MS_Representation(timeSpan);
                case EBA_Presentation_Format.DurationHours:
                    return Get_HH_Representation(timeSpan);
                case EBA_Presentation_Format.DurationHoursMinutes:
                    return Get_HH_MM_Representation(timeSpan);
                case EBA_Presentation_Format.DurationHoursMinutesSeconds:
                    return Get_HH_MM_SS_Representation(timeSpan);
                case EBA_Presentation_Format.DurationMinutes:
                    return Get_MM_Representation(timeSpan);
                case EBA_Presentation_Format.DurationMinutesSeconds:
                    return Get_MM_SS_Representation(timeSpan);
                case EBA_Presentation_Format.DurationMinutesSecondsMilliseconds:
                    return Get_MM_SS_MS_Representation(timeSpan);
                // Any value other than the eight listed formats is rejected rather than formatted
                // by a fallback.
                default:
                    throw new ArgumentOutOfRangeException("presentationFormat");
            }
        }

        private static string Get_SS_Representation(this TimeSpan timeSpan)
        {
            // The cast truncates, so 59.9 seconds gives 59.
            return ((int)timeSpan.TotalSeconds).ToString(RoundOffFormat, CultureInfo.CurrentCulture);
        }

        private static string Get_SS_MS_Representation(this TimeSpan timeSpan)
        {
            // Example: 125.5 seconds gives ss 125 and ms 500, shown as 125:500, because the
            // leading part is total seconds, not the 0-59 component.
            var ss = (int)Math.Floor(timeSpan.TotalSeconds);
            var ms = timeSpan.Milliseconds;
            return string.Format(CultureInfo.CurrentCulture,
                                 "{0}:{1}", 
                                 ss.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 ms.ToString(RoundOffFormatForMilliseconds, CultureInfo.CurrentCulture));
        }

        private static string Get_HH_Representation(this TimeSpan timeSpan)
        {
            // The fraction is dropped, so 3 hours 59 minutes gives 03.
            return ((int)timeSpan.TotalHours).ToString(RoundOffFormat, CultureInfo.CurrentCulture);
        }

        private static string Get_HH_MM_Representation(this TimeSpan timeSpan)
        {
            // Minutes is the 0-59 component left after whole hours, e.g. 26.5 hours gives 26:30.
            var hh = (int)Math.Floor(timeSpan.TotalHours);
            var mm = timeSpan.Minutes;
            return string.Format(CultureInfo.CurrentCulture,
                                 "{0}:{1}",
                                 hh.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 mm.ToString(RoundOffFormat, CultureInfo.CurrentCulture));
        }

        private static string Get_HH_MM_SS_Representation(this TimeSpan timeSpan)
        {
            // Example: 1 h 5 min 7.25 s gives 01:05:07; fractions of a second are dropped.
            var hh = (int)Math.Floor(timeSpan.TotalHours);
            var mm = timeSpan.Minutes;
            var ss = timeSpan.Seconds;
            return string.Format(CultureInfo.CurrentCulture,
                                 "{0}:{1}:{2}",
                                 hh.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 mm.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 ss.ToString(RoundOffFormat, CultureInfo.CurrentCulture));
        }

        private static string Get_MM_Representation(this TimeSpan timeSpan)
        {
            // Example: 2.75 hours is 165 total minutes and shows as 165.
            return ((int)timeSpan.TotalMinutes).ToString(RoundOffFormat, CultureInfo.CurrentCulture);
        }

        private static string Get_MM_SS_Representation(this TimeSpan timeSpan)
        {
            // Example: 125 seconds gives 02:05, with Seconds the 0-59 remainder.
            var mm = (int)Math.Floor(timeSpan.TotalMinutes);
            var ss = timeSpan.Seconds;
            return string.Format(CultureInfo.CurrentCulture,
                                 "{0}:{1}",
                                 mm.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 ss.ToString(RoundOffFormat, CultureInfo.CurrentCulture));
        }

        private static string Get_MM_SS_MS_Representation(this TimeSpan timeSpan)
        {
            // Example: 125.5 seconds gives 02:05:500.
            var mm = (int)Math.Floor(timeSpan.TotalMinutes);
            var ss = timeSpan.Seconds;
            var ms = timeSpan.Milliseconds;
            return string.Format(CultureInfo.CurrentCulture,
                                 "{0}:{1}:{2}",
                                 mm.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 ss.ToString(RoundOffFormat, CultureInfo.CurrentCulture),
                                 ms.ToString(RoundOffFormatForMilliseconds, CultureInfo.CurrentCulture));
        }
    }
}
