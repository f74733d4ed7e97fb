namespace Siemens.SelvoLor.Mobile.API.WeeklyScheduler
{
    /// <summary>
    /// Class DayScheduleFactory.
    /// It Implements a DaySchedule factory class.
    /// </summary>
    public static class DayScheduleFactory<TValue>
    {
        /// <summary>
        /// Creates the day schedule.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="value">The value.</param>
        /// <returns>IDaySchedule{TValue}.</returns>
        public static IDaySchedule<TValue> CreateDaySchedule(Time time, TValue value)
        {
            // The only place that chooses the concrete DayScheduleEntry type; callers receive it
            // only through IDaySchedule.
            return new DayScheduleEntry<TValue>(time, value);
        }
    }
}
