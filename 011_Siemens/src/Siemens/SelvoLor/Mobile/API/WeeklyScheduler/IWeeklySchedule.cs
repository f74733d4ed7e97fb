using System.Collections.Generic;

namespace Siemens.SelvoLor.Mobile.API.WeeklyScheduler
{
    /// <summary>
    /// The daily schedules of one week (BACnet Weekly_Schedule), Monday first.
    /// </summary>
    public interface IWeeklySchedule<TValue> : IEnumerable<IDailySchedule<TValue>>
    {
    }
}
