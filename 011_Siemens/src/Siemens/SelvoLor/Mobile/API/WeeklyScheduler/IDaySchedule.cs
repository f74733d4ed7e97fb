namespace Siemens.SelvoLor.Mobile.API.WeeklyScheduler
{
    /// <summary>
    /// Combination of value and point in time
    /// </summary>
    public interface IDaySchedule<TValue>
    {
        /// <summary>
        /// 24 h time format
        /// </summary>
        Time Time { get; set; }

        /// <summary>
        /// The value for which the <see cref="Time"/> is valid
        /// </summary>
        TValue Value { get; set; }
    }
}
