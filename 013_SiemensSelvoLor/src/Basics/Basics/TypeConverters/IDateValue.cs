using System;

namespace Siemens.SelvoLor.Basics.Basics.TypeConverters
{
    /// <summary>
    /// Every part is nullable in its own way: 255 (Unspecified) in each byte enum, and Year uses
    /// 0xFF when only the year is open.
    /// </summary>
    public interface IDateValue
    {
        /// <summary>
        /// Gets or sets the day within the date.
        /// </summary>
        DayOfMonth Day { get; set; }

        /// <summary>
        /// Gets or sets the WeekNDay the date should convert.
        /// </summary>
        DayOfWeekNDay DayOfWeekDay { get; set; }

        /// <summary>
        /// Gets or sets the month within the date.
        /// </summary>
        Month Month { get; set; }


        /// <summary>
        /// Marked obsolete; calls still compile with a warning.
        /// </summary>
        [Obsolete("This is the old representation of DateValue, Please use, CurrentValue instead. This property will be removed in the coming sprints.")]
        DateTime CurrentValueDate { get; }


        /// <summary>
        /// Gets or sets the Year, if year itself is unspecified and all other data is true, year will be set to 0xFF.
        /// </summary>
        int Year { get; set; }


        /// <summary>
        /// Read-only, so it is derived from the day, month and year parts rather than set directly.
        /// </summary>
        DTUsageFlags DTUsageFlags { get; }


    }
}
