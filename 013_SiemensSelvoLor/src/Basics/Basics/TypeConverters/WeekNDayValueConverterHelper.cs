/*
 * Converts the date and week-and-day values used elsewhere (year numbers and the enums
 * DayOfWeekNDay, WeekOfMonth, Month and DayOfMonth) to and from text. It supports two text forms:
 * display names taken from Properties.Resources, and numeric codes. The parse methods split an
 * input string, parse each part on its own, and fall back to an Unspecified member when a part is
 * missing or not recognised; most of them throw only on a null input. ParseDateData works out the
 * weekday itself when year, month and day form a real calendar date. ConvertToCulturedDate
 * reverses this by pasting the numeric codes into a culture's short date pattern.
 */
#region using

using System;
using System.Globalization;
using System.Linq;
using System.Text;

#endregion using

namespace Siemens.SelvoLor.Basics.Basics.TypeConverters
{
    /// <summary>
    /// Helper Extension Methods for DateData and WeekNDayData
    /// </summary>
    public static class WeekNDayValueConverterHelper
    {
        #region Public Methods

        /// <summary>
        /// Appends the space if needed
        /// </summary>
        /// <param name="stringBuilder"> The string builder </param>
        /// <returns> The same string builder, but with an additional space </returns>
        public static StringBuilder AppendSpaceIfNeeded(this StringBuilder stringBuilder)
        {
            // Relies on AppendIfNeeded, so a second space is never added right after an existing
            // one.
            return AppendIfNeeded(stringBuilder, ' ');
        }

        /// <summary>
        /// Appends a dash when needed.
        /// </summary>
        /// <param name="stringBuilder"> The string builder </param>
        /// <returns> The same stringBuilder, but with an additional '-' </returns>
        public static StringBuilder AppendDashIfNeeded(this StringBuilder stringBuilder)
        {
            return AppendIfNeeded(stringBuilder, '-');
        }

        /// <summary>
        /// Adds a comma separator unless the builder already ends with one, so repeated calls still
        /// leave a single comma.
        /// </summary>
        public static StringBuilder AppendCommaIfNeeded(this StringBuilder stringBuilder)
        {
            return AppendIfNeeded(stringBuilder, ',');
        }

        /// <summary>
        /// Appends the given character unless the string builder already ends with it.
        /// </summary>
        /// <param name="stringBuilder"> The string builder </param>
        /// <param name="toAppend"> The character to append </param>
        /// <returns> The same string builder </returns>
        private static StringBuilder AppendIfNeeded(this StringBuilder stringBuilder, char toAppend)
        {
            // The builder must already hold at least one character, because its last character is
            // read before anything is appended. Only that last character is checked, so an equal
            // character earlier in the text does not stop the append.
            if (!stringBuilder[stringBuilder.Length - 1].Equals(toAppend))
            {
                return stringBuilder.Append(toAppend);
            }

            return stringBuilder;
        }

        #region Syntax helpers

        /// <summary>
        /// Formats a year for output. Both the unspecified-year value and 0 become the wildcard
        /// text, so a year that was never set prints the same way as an explicit wildcard. Any
        /// other year is written in invariant digits with no padding: 2024 becomes "2024" and 95
        /// becomes "95".
        /// </summary>
        public static string ConvertToString(this int value)
        {
            if (value == DateData.UnspecifiedYear || value == 0)
            {
                return Properties.Resources.WeekNDay_WildCard;
            }

            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts DayOfWeek to the corresponding string value
        /// </summary>
        /// <param name="dayOfWeek"></param>
        /// <returns></returns>
        public static string ConvertToString(this DayOfWeekNDay dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeekNDay.Monday:
                    return Properties.Resources.WeekNDay_Monday;

                case DayOfWeekNDay.Tuesday:
                    return Properties.Resources.WeekNDay_Tuesday;

                case DayOfWeekNDay.Wednesday:
                    return Properties.Resources.WeekNDay_Wednesday;

                case DayOfWeekNDay.Thursday:
                    return Properties.Resources.WeekNDay_Thursday;

                case DayOfWeekNDay.Friday:
                    return Properties.Resources.WeekNDay_Friday;

                case DayOfWeekNDay.Saturday:
                    return Properties.Resources.WeekNDay_Saturday;

                case DayOfWeekNDay.Sunday:
                    return Properties.Resources.WeekNDay_Sunday;

                case DayOfWeekNDay.None:
                case DayOfWeekNDay.Unspecified:
                    return Properties.Resources.WeekNDay_WildCard;

                default:
                    throw new ArgumentOutOfRangeException(nameof(dayOfWeek));
            }
        }

        /// <summary>
        /// Gives the numeric weekday code used by the numeric text form: Monday is 1 and Sunday is
        /// 7. This is not System.DayOfWeek numbering, where Sunday is 0. "D1" formats the code as a
        /// single digit. None and Unspecified give the wildcard text, and any other value throws.
        /// </summary>
        public static string ConvertToNumberString(this DayOfWeekNDay dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeekNDay.Monday:
                    return ((byte)1).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Tuesday:
                    return ((byte)2).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Wednesday:
                    return ((byte)3).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Thursday:
                    return ((byte)4).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Friday:
                    return ((byte)5).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Saturday:
                    return ((byte)6).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.Sunday:
                    return ((byte)7).ToString("D1", CultureInfo.InvariantCulture);

                case DayOfWeekNDay.None:
                case DayOfWeekNDay.Unspecified:
                    return Properties.Resources.WeekNDay_WildCard;

                default:
                    throw new ArgumentOutOfRangeException(nameof(dayOfWeek));
            }
        }

        /// <summary>
        /// Converts WeekOfMonth to the corresponding string value
        /// </summary>
        /// <param name="weekOfMonth"></param>
        /// <returns></returns>
        public static string ConvertToString(this WeekOfMonth weekOfMonth)
        {
            switch (weekOfMonth)
            {
                case WeekOfMonth.First:
                    return Properties.Resources.WeekNDay_First;

                case WeekOfMonth.Second:
                    return Properties.Resources.WeekNDay_Second;

                case WeekOfMonth.Third:
                    return Properties.Resources.WeekNDay_Third;

                case WeekOfMonth.Fourth:
                    return Properties.Resources.WeekNDay_Fourth;

                case WeekOfMonth.Fifth:
                    return Properties.Resources.WeekNDay_Fifth;

                case WeekOfMonth.LastWeek:
                    return Properties.Resources.WeekNDay_Last;

                case WeekOfMonth.None:
                case WeekOfMonth.Unspecified:
                    return Properties.Resources.WeekNDay_WildCard;

                default:
                    throw new ArgumentOutOfRangeException(nameof(weekOfMonth));
            }
        }

        /// <summary>
        /// Converts Month to the corresponding string value
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string ConvertToString(this Month month)
        {
            switch (month)
            {
                case Month.January:
                    return Properties.Resources.WeekNDay_January;

                case Month.February:
                    return Properties.Resources.WeekNDay_February;

                case Month.March:
                    return Properties.Resources.WeekNDay_March;

                case Month.April:
                    return Properties.Resources.WeekNDay_April;

                case Month.May:
                    return Properties.Resources.WeekNDay_May;

                case Month.June:
                    return Properties.Resources.WeekNDay_June;

                case Month.July:
                    return Properties.Resources.WeekNDay_July;

                case Month.August:
                    return Properties.Resources.WeekNDay_August;

                case Month.September:
                    return Properties.Resources.WeekNDay_September;

                case Month.October:
                    return Properties.Resources.WeekNDay_October;

                case Month.November:
                    return Properties.Resources.WeekNDay_November;

                case Month.December:
                    return Properties.Resources.WeekNDay_December;

                case Month.OddMonths:
                    return Properties.Resources.WeekNDay_Odd_Months;

                case Month.EvenMonths:
                    return Properties.Resources.WeekNDay_Even_Months;

                case Month.None:
                case Month.Unspecified:
                    return Properties.Resources.WeekNDay_WildCard;

                default:
                    throw new ArgumentOutOfRangeException(nameof(month));
            }
        }

        /// <summary>
        /// Gives the two-digit month code. January is "01" and December is "12", and the two
        /// pseudo-months go on with "13" for OddMonths and "14" for EvenMonths, so they fit the
        /// same two-character slot. None and Unspecified give the wildcard text.
        /// </summary>
        public static string ConvertToNumberString(this Month month)
        {
            switch (month)
            {
                case Month.January:
                    return ((byte)1).ToString("D2", CultureInfo.InvariantCulture);

                case Month.February:
                    return ((byte)2).ToString("D2", CultureInfo.InvariantCulture);

                case Month.March:
                    return ((byte)3).ToString("D2", CultureInfo.InvariantCulture);

                case Month.April:
                    return ((byte)4).ToString("D2", CultureInfo.InvariantCulture);

                case Month.May:
                    return ((byte)5).ToString("D2", CultureInfo.InvariantCulture);

                case Month.June:
                    return ((byte)6).ToString("D2", CultureInfo.InvariantCulture);

                case Month.July:
                    return ((byte)7).ToString("D2", CultureInfo.InvariantCulture);

                case Month.August:
                    return ((byte)8).ToString("D2", CultureInfo.InvariantCulture);

                case Month.September:
                    return ((byte)9).ToString("D2", CultureInfo.InvariantCulture);

                case Month.October:
                    return ((byte)10).ToString("D2", CultureInfo.InvariantCulture);

                case Month.November:
                    return ((byte)11).ToString("D2", CultureInfo.InvariantCulture);

                case Month.December:
                    return ((byte)12).ToString("D2", CultureInfo.InvariantCulture);

                case Month.OddMonths:
                    return ((byte)13).ToString("D2", CultureInfo.InvariantCulture);

                case Month.EvenMonths:
                    return ((byte)14).ToString("D2", CultureInfo.InvariantCulture);

                case Month.None:
                case Month.Unspecified:
                    return Properties.Resources.WeekNDay_WildCard;

                default:
                    throw new ArgumentOutOfRangeException(nameof(month));
            }
        }

        /// <summary>
        /// Starts from the DayOfMonth wildcard resource, which is a different resource from the
        /// WeekNDay wildcard the other converters use. None, Unspecified and any value that is not
        /// a defined member keep that wildcard. The three special days map to their own resources.
        /// Every other defined member is written as its numeric value padded to two digits, so a
        /// member with value 5 becomes "05".
        /// </summary>
        public static string ConvertToString(this DayOfMonth dayOfMonth)
        {
            string returnValue = Properties.Resources.DayOfMonth_WildCard;

            switch (dayOfMonth)
            {
                case DayOfMonth.None:
                case DayOfMonth.Unspecified:
                    break;

                case DayOfMonth.LastDayOfMonth:
                    returnValue = Properties.Resources.DayOfMonth_LastDay;
                    break;

                case DayOfMonth.OddDaysOfMonth:
                    returnValue = Properties.Resources.DayOfMonth_OddDays;
                    break;

                case DayOfMonth.EvenDaysOfMonth:
                    returnValue = Properties.Resources.DayOfMonth_EvenDays;
                    break;

                default:
                    if (Enum.IsDefined(typeof(DayOfMonth), dayOfMonth))
                    {
                        returnValue = ((byte)dayOfMonth).ToString("D2", CultureInfo.InvariantCulture);
                    }

                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// The special days get numeric codes beyond any real day of a month: 32 for the last day,
        /// 33 for odd days and 34 for even days. All other values go through ConvertToString, so a
        /// normal day still comes out as two digits and None or Unspecified give the DayOfMonth
        /// wildcard text.
        /// </summary>
        public static string ConvertToNumberString(this DayOfMonth dayOfMonth)
        {
            string returnValue;

            switch (dayOfMonth)
            {
                case DayOfMonth.LastDayOfMonth:
                    returnValue = ((byte)32).ToString("D2", CultureInfo.InvariantCulture);
                    break;

                case DayOfMonth.OddDaysOfMonth:
                    returnValue = ((byte)33).ToString("D2", CultureInfo.InvariantCulture);
                    break;

                case DayOfMonth.EvenDaysOfMonth:
                    returnValue = ((byte)34).ToString("D2", CultureInfo.InvariantCulture);
                    break;

                default:
                    returnValue = ConvertToString(dayOfMonth);
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Only used on a part produced by splitting the input, which is never null. Leading and
        /// trailing whitespace is ignored. Text that is not an integer gives the unspecified year.
        /// </summary>
        private static int TryParseYear(this string value)
        {
            var returnValue = int.TryParse(value.Trim(), out int year) ? year : DateData.UnspecifiedYear;

            // Positive years are only accepted between 1900 and 2155 inclusive. For example, 1899
            // and 3000 both become unspecified, while 2024 is kept.
            if (returnValue > 0 && (returnValue < 1900 || returnValue > 2155))
            {
                returnValue = DateData.UnspecifiedYear;
            }

            // Zero and negative values also end up as the unspecified year, so the result is
            // always either a year in range or the unspecified marker.
            return returnValue > 0 ? returnValue : DateData.UnspecifiedYear;
        }

        private static DayOfMonth TryParseDayOfMonth(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            DayOfMonth retVal = DayOfMonth.Unspecified;

            // Enum.TryParse also accepts member names and any number that fits the underlying
            // type, even when no member has that value. The IsDefined check therefore turns an
            // out-of-range number such as "99" into Unspecified instead of an undefined enum
            // value.
            if (Enum.TryParse(valueComponent.Trim(), out DayOfMonth day))
            {
                if (Enum.IsDefined(typeof(DayOfMonth), day))
                {
                    retVal = day;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reads dash-separated text in the order year, month, day and an optional weekday. The
        /// month, day and weekday parts are parsed as numeric codes. Missing trailing parts become
        /// unspecified, and unreadable parts become unspecified without raising an error.
        /// </summary>
        public static DateData ParseDateData(this string stringDate)
        {
            if (stringDate == null)
            {
                throw new ArgumentNullException(nameof(stringDate));
            }

            DateData returnValue = DateData.Unspecified;
            string[] dateTimeComponents = stringDate.Split('-');
            // String.Split always returns at least one element, so the year part is always read,
            // even from an empty string.
            int yearValue = dateTimeComponents.Length >= 1 ? dateTimeComponents[0].TryParseYear() : DateData.UnspecifiedYear;
            Month monthValue = dateTimeComponents.Length >= 2 ? dateTimeComponents[1].ParseToMonthFromNumber() : Month.Unspecified;
            DayOfMonth dayOfMonthValue = dateTimeComponents.Length >= 3 ? dateTimeComponents[2].TryParseDayOfMonth() : DayOfMonth.Unspecified;
            DayOfWeekNDay dayOfWeekDay = DayOfWeekNDay.Unspecified;

            // When the first three parts form a real calendar date, the weekday is computed from
            // that date, and any fourth part is ignored.
            if (IsValidToDetermineDayOfWeekValue(yearValue, monthValue, dayOfMonthValue))
            {
                // The enum values are cast straight to the month and day numbers that DateTime
                // expects. The validity check above has already ruled out wildcard, special and
                // out-of-range values, so this constructor does not see them.
                DateTime tempDateTime = new DateTime(yearValue, (int)monthValue, (int)dayOfMonthValue);
                dayOfWeekDay = tempDateTime.DayOfWeek.ToDayOfWeekNDay();
            }
            else if (dateTimeComponents.Length == 4)
            {
                // Without a concrete date, for example when the year part is not numeric, the
                // weekday comes only from a fourth part. With two, three or more than four parts
                // it stays Unspecified.
                dayOfWeekDay = dateTimeComponents[3].ParseToDayOfWeekFromNumber();
            }

            returnValue = new DateData(yearValue, monthValue, dayOfMonthValue, dayOfWeekDay);

            return returnValue;
        }

        /// <summary>
        /// Expects exactly three parts, in the order month, week of month and weekday, each given
        /// as a numeric code. Any other number of parts, including text with no separator, returns
        /// WeekNDayData.Unspecified as a whole rather than a partly filled value.
        /// </summary>
        public static WeekNDayData ParseWeekNDayFromNumbers(this string stringValue, char separator = '-')
        {
            if (stringValue == null)
            {
                throw new ArgumentNullException(nameof(stringValue));
            }

            WeekNDayData weekNDayData = WeekNDayData.Unspecified;
            string[] timeArray = stringValue.Split(separator);

            // Each part is trimmed here, so input such as "3 - 2 - 5" parses the same as "3-2-5".
            if (timeArray.Length == 3)
            {
                weekNDayData = new WeekNDayData(
                    timeArray[0].Trim().ParseToMonthFromNumber(),
                    timeArray[1].Trim().ParseToWeekOfMonthFromNumber(),
                    timeArray[2].Trim().ParseToDayOfWeekFromNumber());
            }

            return weekNDayData;
        }

        /// <summary>
        /// Takes the display-name form: three comma-separated names matched against the resource
        /// texts. A name that matches nothing becomes Unspecified for that field only, so
        /// misspelled input is read as a wildcard and does not raise an error.
        /// </summary>
        public static WeekNDayData ParseWeekNDayData(this string stringValue)
        {
            if (stringValue == null)
            {
                throw new ArgumentNullException(nameof(stringValue));
            }

            WeekNDayData weekNDayData = WeekNDayData.Unspecified;
            string[] timeArray = stringValue.Split(',');

            if (timeArray.Length == 3)
            {
                weekNDayData = new WeekNDayData(
                    timeArray[0].Trim().ParseToMonth(),
                    timeArray[1].Trim().ParseToWeekOfMonth(),
                    timeArray[2].Trim().ParseToDayOfWeek());
            }

            return weekNDayData;
        }

        /// <summary>
        /// Casts the raw byte to Month and checks that a member with that value exists. A byte with
        /// no matching member gives Month.Unspecified instead of an undefined enum value.
        /// </summary>
        public static Month ParseToMonth(this byte valueComponent)
        {
            Month month = (Month)valueComponent;
            if (Enum.IsDefined(typeof(Month), month) == false)
            {
                return Month.Unspecified;
            }

            return month;
        }

        /// <summary>
        /// Works like the byte-to-Month overload: a byte that is not a defined DayOfMonth value
        /// gives DayOfMonth.Unspecified.
        /// </summary>
        public static DayOfMonth ParseToDayOfMonth(this byte valueComponent)
        {
            DayOfMonth dayOfMonth = (DayOfMonth)valueComponent;
            if (Enum.IsDefined(typeof(DayOfMonth), dayOfMonth) == false)
            {
                return DayOfMonth.Unspecified;
            }

            return dayOfMonth;
        }

        /// <summary>
        /// Converts the System.DayOfWeek to DayOfWeek
        /// </summary>
        /// <param name="dayOfWeek"></param>
        /// <returns></returns>
        public static DayOfWeekNDay ToDayOfWeekNDay(this System.DayOfWeek dayOfWeek)
        {
            // Matches System.DayOfWeek members by name, not by number, because System.DayOfWeek
            // counts Sunday as 0 while the numeric codes here put Sunday at 7. Only a
            // System.DayOfWeek value outside its seven members reaches the throwing default.
            switch (dayOfWeek)
            {
                case System.DayOfWeek.Monday:
                    return DayOfWeekNDay.Monday;

                case System.DayOfWeek.Tuesday:
                    return DayOfWeekNDay.Tuesday;

                case System.DayOfWeek.Wednesday:
                    return DayOfWeekNDay.Wednesday;

                case System.DayOfWeek.Thursday:
                    return DayOfWeekNDay.Thursday;

                case System.DayOfWeek.Friday:
                    return DayOfWeekNDay.Friday;

                case System.DayOfWeek.Saturday:
                    return DayOfWeekNDay.Saturday;

                case System.DayOfWeek.Sunday:
                    return DayOfWeekNDay.Sunday;

                default:
                    throw new ArgumentOutOfRangeException(nameof(dayOfWeek), dayOfWeek, null);
            }
        }

        /// <summary>
        /// Parses the string value.
        /// </summary>
        /// <param name="valueComponent"> The value component. </param>
        /// <returns> </returns>
        public static Month ParseToMonthFromNumber(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            Month retVal = Month.Unspecified;
            // Accepts a member name or a number. As with the other numeric parsers, a number with
            // no defined member falls back to Month.Unspecified.
            if (Enum.TryParse(valueComponent.Trim(), out Month month))
            {
                if (Enum.IsDefined(typeof(Month), month))
                {
                    retVal = month;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Compares the text with the resource names using ordinal comparison that ignores case, so
        /// "JANUARY" matches the same resource as "January". The text is not trimmed here; the
        /// callers trim it first.
        /// </summary>
        public static Month ParseToMonth(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            Month retVal = Month.Unspecified;

            if (valueComponent.Equals(Properties.Resources.WeekNDay_January, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.January;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_February, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.February;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_March, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.March;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_April, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.April;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_May, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.May;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_June, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.June;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_July, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.July;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_August, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.August;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_September, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.September;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_October, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.October;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_November, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.November;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_December, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.December;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Odd_Months, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.OddMonths;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Even_Months, StringComparison.OrdinalIgnoreCase))
            {
                retVal = Month.EvenMonths;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_WildCard, StringComparison.OrdinalIgnoreCase))
            {
                // Matching the wildcard gives the same result as matching nothing. The branch only
                // makes the wildcard an explicitly recognised input.
                retVal = Month.Unspecified; // wildcard
            }

            return retVal;
        }

        /// <summary>
        /// Parses the string value.
        /// </summary>
        /// <param name="valueComponent"> The value component. </param>
        /// <returns> </returns>
        public static WeekOfMonth ParseToWeekOfMonthFromNumber(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            WeekOfMonth retVal = WeekOfMonth.Unspecified;
            // Undefined numbers become WeekOfMonth.Unspecified, so a sixth week cannot be created
            // from text.
            if (Enum.TryParse(valueComponent.Trim(), out WeekOfMonth weekOfMonth))
            {
                if (Enum.IsDefined(typeof(WeekOfMonth), weekOfMonth))
                {
                    retVal = weekOfMonth;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same case-insensitive matching against the resource texts as the month parser.
        /// LastWeek is matched from the resource for the last week.
        /// </summary>
        public static WeekOfMonth ParseToWeekOfMonth(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            WeekOfMonth retVal = WeekOfMonth.Unspecified;

            if (valueComponent.Equals(Properties.Resources.WeekNDay_First, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.First;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Second, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.Second;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Third, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.Third;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Fourth, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.Fourth;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Fifth, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.Fifth;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_Last, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.LastWeek;
            }
            else if (valueComponent.Equals(Properties.Resources.WeekNDay_WildCard, StringComparison.OrdinalIgnoreCase))
            {
                retVal = WeekOfMonth.Unspecified; // wildcard
            }

            return retVal;
        }

        /// <summary>
        /// Parses the string value.
        /// </summary>
        /// <param name="valueComponent"> The value component. </param>
        /// <returns> </returns>
        public static DayOfWeekNDay ParseToDayOfWeekFromNumber(this string valueComponent)
        {
            if (valueComponent == null)
            {
                throw new ArgumentNullException(nameof(valueComponent));
            }

            DayOfWeekNDay retVal = DayOfWeekNDay.Unspecified;
            // The weekday number is parsed with the enum's own values, so the 1 to 7 codes from
            // ConvertToNumberString round-trip only as far as those values match the enum.
            if (Enum.TryParse(valueComponent.Trim(), out DayOfWeekNDay dayOfWeek))
            {
                if (Enum.IsDefined(typeof(DayOfWeekNDay), dayOfWeek))
                {
                    retVal = dayOfWeek;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Unlike the month and week-of-month name parsers, this one does not throw on null: a null
        /// or empty input simply gives Unspecified.
        /// </summary>
        public static DayOfWeekNDay ParseToDayOfWeek(this string valueComponent)
        {
            DayOfWeekNDay retVal = DayOfWeekNDay.Unspecified;

            if (!string.IsNullOrEmpty(valueComponent))
            {
                if (valueComponent.Equals(Properties.Resources.WeekNDay_Monday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Monday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Tuesday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Tuesday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Wednesday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Wednesday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Thursday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Thursday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Friday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Friday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Saturday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Saturday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_Sunday, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Sunday;
                }
                else if (valueComponent.Equals(Properties.Resources.WeekNDay_WildCard, StringComparison.OrdinalIgnoreCase))
                {
                    retVal = DayOfWeekNDay.Unspecified; // wildcard
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns true if the values might allow for evaluating the day of week.
        /// </summary>
        /// <param name="yearValue"></param>
        /// <param name="monthValue"></param>
        /// <param name="dayOfMonthValue"></param>
        /// <returns></returns>
        public static bool IsValidToDetermineDayOfWeekValue(int yearValue, Month monthValue, DayOfMonth dayOfMonthValue)
        {
            // The cases are tested in order. The first case removes wildcard months and the two
            // pseudo-months, so DateTime.DaysInMonth below only ever receives a real month number.
            switch (monthValue)
            {
                case Month.None:
                case Month.Unspecified:
                case Month.OddMonths:
                case Month.EvenMonths:
                    return false;
                // A day value of zero is rejected before DaysInMonth is reached, because a
                // DateTime built with day zero would throw.
                case var value when (byte) dayOfMonthValue == 0 || value == Month.OddMonths || value == Month.EvenMonths:
                    return false;
                // Any wildcard or special day, or an unspecified year, prevents building a
                // concrete DateTime. A day that does not exist in the month, for example year
                // 2023, February, day 30, is rejected as well.
                case var value when dayOfMonthValue == DayOfMonth.Unspecified ||
                                         dayOfMonthValue == DayOfMonth.LastDayOfMonth ||
                                         dayOfMonthValue == DayOfMonth.OddDaysOfMonth ||
                                         dayOfMonthValue == DayOfMonth.EvenDaysOfMonth ||
                                         yearValue == DateData.UnspecifiedYear ||
                                         (int)dayOfMonthValue > DateTime.DaysInMonth(yearValue, (int)value):
                    return false;
                // Reached only with a real month, a defined numeric day, a specified year and a
                // day that exists in that month, so the DateTime constructor in ParseDateData
                // succeeds.
                default:
                    return true;
            }
        }

        /// <summary>
        /// A null value gives an empty string. Otherwise the culture's short date pattern is used
        /// as a template: it is upper-cased, then the day, month and year letter runs are replaced
        /// with the value's numeric codes. With a null culture the template is empty, so the result
        /// holds at most the weekday suffix.
        /// </summary>
        public static string ConvertToCulturedDate(this IDateValue dateValue, CultureInfo cultureInfo)
        {
            string returnValue = string.Empty;
            if (dateValue != null)
            {
                //create shortdate pattern
                returnValue = cultureInfo?.DateTimeFormat.ShortDatePattern.ToUpper(CultureInfo.InvariantCulture) ?? string.Empty;

                // Upper-casing matters because in .NET patterns "MM" is month and "mm" is minutes;
                // after folding, both count as 'M'. For "dd.MM.yyyy" the template becomes
                // "DD.MM.YYYY", and these three runs are "DD", "MM" and "YYYY".
                string dayToReplace = GetStringDependingOnOccurances(returnValue, 'd');
                string monthToReplace = GetStringDependingOnOccurances(returnValue, 'm');
                string yearToReplace = GetStringDependingOnOccurances(returnValue, 'y');
                // Day and month use their numeric forms, two digits or a special code. The year
                // uses ConvertToString, so an unspecified year is pasted as the wildcard text.
                string dayToPaste = dateValue.Day.ConvertToNumberString();
                string monthToPaste = dateValue.Month.ConvertToNumberString();
                string yearToPaste = dateValue.Year.ConvertToString();

                //day pattern handling
                if (dayToReplace.Length > 0)
                {
                    // Replacements run day, month, year. The pasted text replaces the letter runs,
                    // so a later run is looked up only in what is left of the template.
                    returnValue = returnValue.Replace(dayToReplace, dayToPaste);
                }

                //month pattern handling
                if (monthToReplace.Length > 0)
                {
                    returnValue = returnValue.Replace(monthToReplace, monthToPaste);
                }

                //year pattern handling
                if (yearToReplace.Length > 0)
                {
                    returnValue = returnValue.Replace(yearToReplace, yearToPaste);
                }

                //day of week handling
                if (dateValue.DTUsageFlags.HasFlag(DTUsageFlags.Pattern))
                {
                    // Values flagged as a pattern get their weekday code added after the culture's
                    // date separator. For example, with separator "." a Wednesday adds ".3".
                    returnValue += (cultureInfo?.DateTimeFormat?.DateSeparator ?? string.Empty) + dateValue.DayOfWeekDay.ConvertToNumberString();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Counts every occurrence of the letter anywhere in the pattern and returns a run of the
        /// upper-case letter that long. For example, "d/M/yyyy" gives "D" for 'd' and "YYYY" for
        /// 'y'. A letter that does not occur gives an empty string, which the caller takes to mean
        /// there is nothing to replace.
        /// </summary>
        private static string GetStringDependingOnOccurances(string shortDatePattern, char stringToConstruct)
        {
            stringToConstruct = char.ToUpper(stringToConstruct, CultureInfo.InvariantCulture);
            shortDatePattern = shortDatePattern.ToUpper(CultureInfo.InvariantCulture);
            // The letter and the pattern are both upper-cased, so the count ignores case and the
            // caller may pass either case.
            int pCounter = shortDatePattern.Count((c) => c.Equals(stringToConstruct));

            string stringToReturn = string.Empty;
            for (int i = 0; i < pCounter; i++)
            {
                stringToReturn += stringToConstruct.ToString();
            }
            return stringToReturn;
        }

        #endregion Syntax helpers

        #endregion Public Methods
    }
}
