using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Basics.TypeConverters
{
    /// <summary>
    /// Indicates usage flags.
    /// </summary>
    [Flags]
    public enum DTUsageFlags : byte
    {
        /// <summary>
        /// No flags set.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Value is fully specified..
        /// </summary>
        FullySpecified = 1 << 0 ,

        /// <summary>
        /// Value is unspecified.
        /// </summary>
        Unspecified = 1 << 1 ,

        /// <summary>
        /// Value is a pattern.
        /// </summary>
        Pattern = 1 << 2,

        /// <summary>
        /// Value is a special date (odd, even month, even, odd days).
        /// </summary>
        SpecialDate = 1 << 3
    }

    /// <summary>
    /// Contains a list of the available weekNDays.
    /// </summary>
    public enum DayOfWeekNDay : byte
    {
        /// <summary>
        /// No selected value.
        /// </summary>
        None = 0,

        /// Lits of available weekNdays.
        Monday = 1,
        /// <summary>
        /// Monday is 1, unlike System.DayOfWeek where Sunday is 0, so a direct cast between the two
        /// enums shifts every day.
        /// </summary>
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7,
        /// <summary>
        /// 255 is the wildcard value shared by all these byte enums, apart from 0 (None).
        /// </summary>
        Unspecified = 255 // Undefined Day
    }
    /// <summary>
    /// Contains a list of the available weeks.
    /// </summary>
    public enum WeekOfMonth : byte
    {
        /// <summary>
        /// No selected value.
        /// </summary>
        None = 0,

        /// List of available weeks.
        First = 1,
        /// <summary>
        /// LastWeek (6) is distinct from Fifth (5), because a month's last week is not always its
        /// fifth.
        /// </summary>
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        LastWeek = 6,
        Unspecified = 255 // Not defined
    }

    /// <summary>
    /// Possible month values extended with months of same parity.
    /// </summary>
    public enum Month : byte
    {
        /// <summary>
        /// No selected value. Deprecated.
        /// </summary>
        None = 0,

        /// <summary>
        /// January.
        /// </summary>
        January = 1,
        /// <summary>
        /// February.
        /// </summary>
        February = 2,
        /// <summary>
        /// March.
        /// </summary>
        March = 3,
        /// <summary>
        /// April.
        /// </summary>
        April = 4,
        /// <summary>
        /// May.
        /// </summary>
        May = 5,
        /// <summary>
        /// June.
        /// </summary>
        June = 6,
        /// <summary>
        /// July.
        /// </summary>
        July = 7,
        /// <summary>
        /// August.
        /// </summary>
        August = 8,
        /// <summary>
        /// September.
        /// </summary>
        September = 9,
        /// <summary>
        /// October.
        /// </summary>
        October = 10,
        /// <summary>
        /// November.
        /// </summary>
        November = 11,
        /// <summary>
        /// December.
        /// </summary>
        December = 12,
        /// <summary>
        /// Odd months.
        /// </summary>
        OddMonths = 13,
        /// <summary>
        /// Even months.
        /// </summary>
        EvenMonths = 14,
        /// <summary>
        /// Undefined month.
        /// </summary>
        Unspecified = 255 
    }

    /// <summary>
    /// Contains the ASHRAE defined values for days of the month, extended values.
    /// </summary>
    public enum DayOfMonth : byte
    {
        /// <summary>
        /// No selected value. Deprecated.
        /// </summary>
        None = 0,
        // ASHRAE values:
        First = 1,
        /// <summary>
        /// Days 1 to 31 match the day number, so a plain cast of a day number to the enum holds
        /// only in that range.
        /// </summary>
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        Sixth = 6,
        Seventh = 7,
        Eighth = 8,
        Ninth = 9,
        Tenth = 10,
        Eleventh = 11,
        Twelfth = 12,
        Thirteenth = 13,
        Fourteenth = 14,
        Fifteenth = 15,
        Sixteenth = 16,
        Seventeenth = 17,
        Eighteenth = 18,
        Nineteenth = 19,
        Twentieth = 20,
        TwentyFirst = 21,
        TwentySecond = 22,
        TwentyThird = 23,
        TwentyFourth = 24,
        TwentyFifth = 25,
        TwentySixth = 26,
        TwentySeventh = 27,
        TwentyEighth = 28,
        TwentyNinth = 29,
        Thirtieth = 30,
        ThirtyFirst = 31,
        /// <summary>
        /// 32 means the last day of whichever month applies, so it stands for 28 to 31 depending on
        /// month and year.
        /// </summary>
        LastDayOfMonth = 32,
        // End of ASHRAE values:
        OddDaysOfMonth = 33,
        /// <summary>
        /// Values 33 and 34 extend past the standard values and are patterns rather than single
        /// days.
        /// </summary>
        EvenDaysOfMonth = 34,
        Unspecified = 255
    }
}
