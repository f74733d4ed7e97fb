using BACnetDataModel;
using Siemens.SelvoLor.Mobile.API;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Implementation of IWeeklySchedule
/// </summary>
/// <typeparam name="T"></typeparam>
internal sealed class WeeklyScheduleAdapter<T> : IWeeklySchedule<T>
{
    /// <summary>
    /// Internal Weekly Schedule object
    /// </summary>
    private BACnet_ScheduleWeeklySchedule weeklySchedule;
    /// <summary>
    /// Collection for daily schedule
    /// </summary>
    private List<IDailySchedule<T>> days;

    /// <summary>
    /// Initializes a new instance of the <see cref="WeeklyScheduleAdapter{T}" /> class.
    /// </summary>
    /// <param name="weeklySchedule">The weekly schedule.</param>
    /// <exception cref="Siemens.SelvoLor.Mobile.API.ApiException">Error initializing generic type with value type or nullable value type -  + typeof(T).Name</exception>
    private WeeklyScheduleAdapter(BACnet_ScheduleWeeklySchedule weeklySchedule)
    {
        // Only a non-nullable value type is rejected: reference types and Nullable<> pass, so T
        // values can be null.
        if (default(T) is ValueType && Nullable.GetUnderlyingType(typeof(T)) == null)
        {
            throw new ApiException(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "Error initializing generic type with value type or nullable value type - {0}",
                    typeof(T).Name));
        }

        // For a null schedule, days stays null; enumerating this object then throws, and
        // ToBACnetSchedule returns null.
        if (weeklySchedule != null)
        {
            this.weeklySchedule = weeklySchedule;
            days = InitWeeklySchedule();
        }
    }

    /// <summary>
    /// Creates a weekly schedule from the BACnet weekly schedule.
    /// </summary>
    /// <param name="weeklySchedule">The weekly schedule.</param>
    /// <returns></returns>
    internal static IWeeklySchedule<T> Create(BACnet_ScheduleWeeklySchedule weeklySchedule)
    {
        return new WeeklyScheduleAdapter<T>(weeklySchedule);
    }

    /// <summary>
    /// Unboxes the weekly schedule.
    /// </summary>
    /// <returns></returns>
    internal BACnet_ScheduleWeeklySchedule ToBACnetSchedule()
    {
        if (days != null)
        {
            // Each daily schedule writes its edits back into the wrapped BACnet object before it
            // is returned, so changes made through the wrapper are included.
            foreach (var dailySchedule in this)
            {
                ((WeeklySchedule<T>)dailySchedule).WriteBack();
            }
        }

        return weeklySchedule;
    }

    /// <summary>
    /// Inits the weekly schedule.
    /// </summary>
    /// <returns></returns>
    private List<IDailySchedule<T>> InitWeeklySchedule()
    {
        uint length = weeklySchedule.GetLength();
        // The element count from the BACnet schedule sets the list size, and each day keeps its
        // index i, so list order matches element order.
        var list = new List<IDailySchedule<T>>((int)length);
        // 初始化周调度数组
        for (uint i = 0u; i < length; i++)
        {
            var dailySchedule = WeeklySchedule<T>.Create(weeklySchedule.GetBACnetElement(i + 1), i);
            list.Add(dailySchedule);
        }

        return list;
    }

    /// <summary>
    /// Gets IEnumerator for internal object
    /// </summary>
    /// <returns></returns>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return days.GetEnumerator();
    }

    /// <summary>
    /// Gets the enumerator.
    /// </summary>
    /// <returns></returns>
    public IEnumerator<IDailySchedule<T>> GetEnumerator()
    {
        return days.GetEnumerator();
    }
}
