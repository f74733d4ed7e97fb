/*
 * Defines two value types for calendar parts held as enums: a recurring week-and-day pattern
 * (month, week of month, weekday) and a concrete date that adds a year. Both can be built from
 * enums or from a string parsed by WeekNDayValueConverterHelper, and DateData can also be built
 * from a DateTime or from month and day bytes. Every constructor chains to this() and then funnels
 * into a private InitValues, which is the only place the properties are set. In DateData,
 * InitValues also forces out-of-range years to a sentinel. Equality compares every part field by
 * field.
 */
namespace Siemens.SelvoLor.Basics.Basics.TypeConverters
{
    using System;

    public struct WeekNDayData : IEquatable<WeekNDayData>
    {
        /// <summary>
        /// Sentinel with every part Unspecified; since equality compares all three fields, any
        /// value can be tested against it with ==.
        /// </summary>
        public static readonly WeekNDayData Unspecified = new WeekNDayData(Month.Unspecified, WeekOfMonth.Unspecified, DayOfWeekNDay.Unspecified);

        public Month Month { get; private set; }
        public WeekOfMonth WeekOfMonth { get; private set; }
        public DayOfWeekNDay DayOfWeek { get; private set; }

        public WeekNDayData(Month month, WeekOfMonth weekOfMonth, DayOfWeekNDay dayOfWeek) : this()
        {
            InitValues(month, weekOfMonth, dayOfWeek);
        }

        public WeekNDayData(string weekNDayValueFormat) : this()
        {
            // The helper parses the string with '-' as the separator; how malformed text is
            // handled depends on that helper.
            var objData = WeekNDayValueConverterHelper.ParseWeekNDayFromNumbers(weekNDayValueFormat, '-');
            InitValues(objData.Month, objData.WeekOfMonth, objData.DayOfWeek);
        }

        private void InitValues(Month month, WeekOfMonth weekOfMonth, DayOfWeekNDay dayOfWeek)
        {
            Month = month;
            WeekOfMonth = weekOfMonth;
            DayOfWeek = dayOfWeek;
        }

        public static bool operator ==(WeekNDayData data1, WeekNDayData data2)
        {
            return data1.Month == data2.Month &&
                   data1.DayOfWeek == data2.DayOfWeek &&
                   data1.WeekOfMonth == data2.WeekOfMonth;
        }

        public static bool operator !=(WeekNDayData data1, WeekNDayData data2)
        {
            return !(data1 == data2);
        }

        public bool Equals(WeekNDayData objWeekNDayData) => this == objWeekNDayData;

        public override bool Equals(object obj) => obj is WeekNDayData && Equals((WeekNDayData)obj);

        /// <summary>
        /// The anonymous type combines the three field hashes, so values that are equal under ==
        /// always get equal hashes.
        /// </summary>
        public override int GetHashCode() => new { Month = this.Month, WeekOfMonth = this.WeekOfMonth, DayOfWeek = this.DayOfWeek }.GetHashCode();
    }

    public struct DateData : IEquatable<DateData>
    {
        public static readonly DateData Unspecified = new DateData(UnspecifiedYear, Month.Unspecified, DayOfMonth.Unspecified, DayOfWeekNDay.Unspecified);

        /// <summary>
        /// 255 lies outside MinYear..MaxYear, and InitValues keeps it as the only out-of-range year
        /// it lets through.
        /// </summary>
        public static int UnspecifiedYear => 0xFF;

        public const int MinYear = 1900;
        public const int MaxYear = 2155;

        public const int MinDayInMonth = 1;
        public const int MaxDayInMonth = 31;

        public int Year { get; private set; }
        public Month Month { get; private set; }
        public DayOfMonth Day { get; private set; }
        public DayOfWeekNDay DayOfWeek { get; private set; }

        public DateData(int year, Month month, DayOfMonth day, DayOfWeekNDay dayOfWeek) : this()
        {
            InitValues(year, month, day, dayOfWeek);
        }

        /// <summary>
        /// The byte month and day are converted through the helper; the weekday is not computed
        /// from the date and defaults to Unspecified.
        /// </summary>
        public DateData(int year, byte monthSingleDate, byte day, DayOfWeekNDay dayDayOfWeekNDay = DayOfWeekNDay.Unspecified)
            : this(year, WeekNDayValueConverterHelper.ParseToMonth(monthSingleDate), WeekNDayValueConverterHelper.ParseToDayOfMonth(day), dayDayOfWeekNDay)
        {
        }

        public DateData(DateTime dateTime) : this()
        {
            // Zero ticks is default(DateTime), so it maps to Unspecified rather than year 1.
            if (dateTime.Ticks == 0)
            {
                InitValues(Unspecified.Year, Unspecified.Month, Unspecified.Day, Unspecified.DayOfWeek);
            }
            else
            {
                // Month (1..12) and day (1..31) fit in a byte, so the casts lose nothing.
                InitValues(dateTime.Year,
                           WeekNDayValueConverterHelper.ParseToMonth((byte)dateTime.Month),
                           WeekNDayValueConverterHelper.ParseToDayOfMonth((byte)dateTime.Day),
                           WeekNDayValueConverterHelper.ToDayOfWeekNDay(dateTime.DayOfWeek));
            }
        }

        public DateData(string dateValue) : this()
        {
            var objData = WeekNDayValueConverterHelper.ParseDateData(dateValue);
            InitValues(objData.Year, objData.Month, objData.Day, objData.DayOfWeek);
        }

        private void InitValues(int year, Month month, DayOfMonth day, DayOfWeekNDay dayOfWeek)
        {
            // Any year outside 1900..2155 becomes 255: 1850 gives 255, 2200 gives 255, 255 stays
            // 255, and 2000 is kept.
            if (year < MinYear || year > MaxYear)
            {
                if (year != UnspecifiedYear)
                {
                    year = UnspecifiedYear;
                }
            }
            Year = year;
            Month = month;
            Day = day;
            DayOfWeek = dayOfWeek;
        }

        public static bool operator ==(DateData data1, DateData data2)
        {
            return data1.Equals(data2);
        }

        public static bool operator !=(DateData data1, DateData data2)
        {
            return !data1.Equals(data2);
        }

        public bool Equals(DateData other)
        {
            // The weekday takes part in the comparison, so the same calendar day with weekday
            // Unspecified differs from one with the weekday set.
            return Year == other.Year && Month == other.Month && Day == other.Day && DayOfWeek == other.DayOfWeek;
        }

        public override bool Equals(object obj) => obj is DateData && base.Equals((DateData)obj);

        public override int GetHashCode()
        {
            // Each step multiplies by 397 and then XORs in the next part, so swapping the month
            // and day values changes the hash.
            return (((Year * 397) ^ (byte)Month) * 397 ^ (byte)Day) * 397 ^ (byte)DayOfWeek;

        }

        public override string ToString()
        {
            // Invariant formatting keeps the year digits independent of the current culture, and
            // the enums print by name.
            return FormattableString.Invariant($"Year={Year}- Month={Month}- Day={Day}- DayOfWeek={DayOfWeek}"); ;
        }
    }
}
