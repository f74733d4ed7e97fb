/*
 * Turns a duration string into a TimeSpan according to a presentation format. TryParse picks one
 * parser per format, and that parser fills a TimeSpanParseResult with hours, minutes, seconds or
 * milliseconds plus a success flag. TryParse then builds the TimeSpan from that result. Only the
 * first unit in a string has no upper bound; each unit after it must be below its limit.
 */
using System;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Its parsers are extension methods on string, so TryParse calls them on the input value.
    /// </summary>
    internal static class TimeSpanParserExtension
    {
        /// <summary>
        /// This is the exclusive upper bound for the milliseconds part when it follows seconds, so
        /// 999 passes and 1000 fails.
        /// </summary>
        private const int MillisecondsLimit = 1000;
        /// <summary>
        /// This is the exclusive upper bound for minutes or seconds when they follow a larger unit,
        /// so "2:75" fails as hours and minutes.
        /// </summary>
        private const int MinutesAndSecondsLimit = 60;

        #region Public Methods

        /// <summary>
        /// Parses string to TimeSpan
        /// </summary>
        /// <param name="valueInStringFormat">The value as string</param>
        /// <param name="presentationFormat">Presentation format</param>
        /// <param name="parsedTimeSpan">Parsed result or TimeSpan.Zero in case if parsing failed</param>
        /// <returns>Result of parsing</returns>
        public static bool TryParse(this string valueInStringFormat, EBA_Presentation_Format presentationFormat, out TimeSpan parsedTimeSpan)
        {
            TimeSpanParseResult parseResult;
            // Every listed format assigns parseResult, and any other format throws, so the result
            // is always set before the try block.
            switch (presentationFormat)
            {
                case EBA_Presentation_Format.DurationSeconds:
                    parseResult = valueInStringFormat.ParseSs();
                    break;
                case EBA_Presentation_Format.DurationSecondsMilliseconds:
                    parseResult = valueInStringFormat.ParseSsMs();
                    break;
                case EBA_Presentation_Format.DurationHours:
                    parseResult = valueInStringFormat.ParseHh();
                    break;
                case EBA_Presentation_Format.DurationHoursMinutes:
                    parseResult = valueInStringFormat.ParseHhMm();
                    break;
                case EBA_Presentation_Format.DurationHoursMinutesSeconds:
                    parseResult = valueInStringFormat.ParseHhMmSs();
                    break;
                case EBA_Presentation_Format.DurationMinutes:
                    parseResult = valueInStringFormat.ParseMm();
                    break;
                case EBA_Presentation_Format.DurationMinutesSeconds:
                    parseResult = valueInStringFormat.ParseMmSs();
                    break;
                case EBA_Presentation_Format.DurationMinutesSecondsMilliseconds:
                    parseResult = valueInStringFormat.ParseMmSsMs();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("presentationFormat");
            }

            try
            {
                // The TimeSpan constructor accepts components above their usual range and carries
                // the overflow. For example, DurationMinutes with "90" gives 0 days, 0 hours, 90
                // minutes, which becomes 1:30:00. Days are always 0.
                parsedTimeSpan = parseResult.IsSuccessful
                    ? new TimeSpan(
                        0,
                        parseResult.Hours,
                        parseResult.Minutes,
                        parseResult.Seconds,
                        parseResult.Milliseconds)
                    : TimeSpan.Zero;
                // When parsing fails, the out value is TimeSpan.Zero and the method returns false.
                return parseResult.IsSuccessful;
            }
            catch (ArgumentOutOfRangeException)
            {
                // The constructor throws here when the total is too large for a TimeSpan, for
                // example with a huge hour count. The caller then gets the same result as for a
                // parse failure.
                parsedTimeSpan = TimeSpan.Zero;
                return false;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The whole string must be one integer count of seconds, with no upper bound. int.TryParse
        /// handles any surrounding whitespace.
        /// </summary>
        private static TimeSpanParseResult ParseSs(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            parseResult.IsSuccessful = int.TryParse(valueInStringFormat, out parseResult.Seconds);
            return parseResult;
        }

        private static TimeSpanParseResult ParseSsMs(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            // The string is trimmed and split on colons. The wrong number of parts leaves the
            // default result, whose IsSuccessful is false.
            string[] splitted = valueInStringFormat.Trim().Split(new[] { ':' });
            if (splitted.Length == 2)
            {
                parseResult.IsSuccessful = int.TryParse(splitted[0], out parseResult.Seconds);
                // Each step is combined with &&, so a later TryParse does not run once an earlier
                // part has failed.
                parseResult.IsSuccessful = parseResult.IsSuccessful &&
                                           int.TryParse(splitted[1], out parseResult.Milliseconds);
                // For example, "12:250" gives 12 s and 250 ms, while "12:1000" fails.
                parseResult.IsSuccessful = parseResult.IsSuccessful && (parseResult.Milliseconds < MillisecondsLimit);
            }
            return parseResult;
        }

        private static TimeSpanParseResult ParseHh(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            // The whole string is one integer count of hours, with no upper bound.
            parseResult.IsSuccessful = int.TryParse(valueInStringFormat, out parseResult.Hours);
            return parseResult;
        }

        private static TimeSpanParseResult ParseHhMm(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            string[] splitted = valueInStringFormat.Trim().Split(new[] { ':' });
            if (splitted.Length == 2)
            {
                parseResult.IsSuccessful = int.TryParse(splitted[0], out parseResult.Hours);
                parseResult.IsSuccessful = parseResult.IsSuccessful && int.TryParse(splitted[1], out parseResult.Minutes);
                // Minutes must stay below 60 because hours hold the overflow. For example, "2:45"
                // gives 2 h 45 min, while "2:75" fails.
                parseResult.IsSuccessful = parseResult.IsSuccessful && (parseResult.Minutes < MinutesAndSecondsLimit);
            }
            return parseResult;
        }

        private static TimeSpanParseResult ParseHhMmSs(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            string[] splitted = valueInStringFormat.Trim().Split(new[] { ':' });
            // Exactly three parts are required. For example, "1:30:05" gives Hours 1, Minutes 30,
            // Seconds 5.
            if (splitted.Length == 3)
            {
                parseResult.IsSuccessful = int.TryParse(splitted[0], out parseResult.Hours);
                parseResult.IsSuccessful = parseResult.IsSuccessful && int.TryParse(splitted[1], out parseResult.Minutes);
                parseResult.IsSuccessful = parseResult.IsSuccessful && int.TryParse(splitted[2], out parseResult.Seconds);
                // Both minutes and seconds are bounded, but hours are not, so "30:00:00" is
                // accepted as 30 hours.
                parseResult.IsSuccessful = parseResult.IsSuccessful && (parseResult.Minutes < MinutesAndSecondsLimit) &&
                                           (parseResult.Seconds < MinutesAndSecondsLimit);
            }
            return parseResult;
        }

        private static TimeSpanParseResult ParseMm(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            // The whole string is one integer count of minutes. The TimeSpan constructor later
            // carries any value above 59 into hours.
            parseResult.IsSuccessful = int.TryParse(valueInStringFormat, out parseResult.Minutes);
            return parseResult;
        }

        private static TimeSpanParseResult ParseMmSs(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            string[] splitted = valueInStringFormat.Trim().Split(new[] { ':' });
            if (splitted.Length == 2)
            {
                parseResult.IsSuccessful = int.TryParse(splitted[0], out parseResult.Minutes);
                parseResult.IsSuccessful = parseResult.IsSuccessful && int.TryParse(splitted[1], out parseResult.Seconds);
                // For example, "5:59" gives 5 min 59 s, while "5:60" fails.
                parseResult.IsSuccessful = parseResult.IsSuccessful && (parseResult.Seconds < MinutesAndSecondsLimit);
            }
            return parseResult;
        }

        private static TimeSpanParseResult ParseMmSsMs(this string valueInStringFormat)
        {
            var parseResult = default(TimeSpanParseResult);
            string[] splitted = valueInStringFormat.Trim().Split(new[] { ':' });
            // This parser expects minutes, seconds and milliseconds. For example, "3:07:250" gives
            // 3 min, 7 s, 250 ms.
            if (splitted.Length == 3)
            {
                parseResult.IsSuccessful = int.TryParse(splitted[0], out parseResult.Minutes);
                parseResult.IsSuccessful = parseResult.IsSuccessful && int.TryParse(splitted[1], out parseResult.Seconds);
                parseResult.IsSuccessful = parseResult.IsSuccessful &&
                                           int.TryParse(splitted[2], out parseResult.Milliseconds);
                // Seconds must be below 60 and milliseconds below 1000, while the leading minutes
                // stay unbounded.
                parseResult.IsSuccessful = parseResult.IsSuccessful && (parseResult.Seconds < MinutesAndSecondsLimit) &&
                                           (parseResult.Milliseconds < MillisecondsLimit);
            }
            return parseResult;
        }
        #endregion
    }
}
