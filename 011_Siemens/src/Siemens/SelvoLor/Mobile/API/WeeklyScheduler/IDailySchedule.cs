using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Mobile.API.WeeklyScheduler
{
    /// <summary>
    /// Collection of time/value pairs for a specific day of a week
    /// </summary>
    public interface IDailySchedule<TValue> : IEnumerable<IDaySchedule<TValue>>
    {
        /// <summary>
        /// The weekday this collection of time/value pairs belongs to.
        /// </summary>
        DayOfWeek DayOfWeek { get; }
        /// <summary>
        /// Returns false when the entry was not added; callers check the result rather than assume
        /// it.
        /// </summary>
        bool AddDaySchedule(IDaySchedule<TValue> daySchedule);
        bool RemoveDaySchedule(IDaySchedule<TValue> daySchedule);
        void RemoveAllSchedules();
    }
}
