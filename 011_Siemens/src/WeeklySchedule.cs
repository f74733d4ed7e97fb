/*
 * Wraps one BACnet daily schedule as an editable, enumerable list of day entries for the weekday
 * given by its index. The constructor loads the BACnet time-value elements into the list, and
 * AddDaySchedule refuses to grow the list past 16 entries. Adding and removing change only the
 * list; WriteBack replaces the BACnet day schedule with one rebuilt from the list, so until then
 * the BACnet object keeps its old entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BACnetDataModel;
using Siemens.SelvoLor.Mobile.API;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;

/// <summary>
/// Schedule of one weekday, backed by a BACnet daily schedule.
/// </summary>
internal sealed class WeeklySchedule<T> : IDailySchedule<T>, IEnumerable<IDaySchedule<T>>
{
    private BACnet_DailySchedule dailySchedule;
    private List<IDaySchedule<T>> schedules;
    private System.DayOfWeek dayOfWeek;

    private WeeklySchedule(BACnet_DailySchedule schedule, uint dayIndex)
    {
        // A null schedule leaves every field unset, so the weekday stays at its default of Sunday
        // (0) and the entry list stays null.
        if (schedule != null)
        {
            dailySchedule = schedule;
            SetDayOfWeek(ToDayOfWeek(dayIndex));
            BACnet_DailyScheduleDaySchedule daySchedule = schedule.GetBACnetDaySchedule();
            LoadDaySchedule(daySchedule);
        }
    }

    public System.DayOfWeek DayOfWeek
    {
        get
        {
            return dayOfWeek;
        }
    }

    private void SetDayOfWeek(System.DayOfWeek value)
    {
        dayOfWeek = value;
    }

    internal static IDailySchedule<T> Create(BACnet_DailySchedule schedule, uint dayIndex)
    {
        return new WeeklySchedule<T>(schedule, dayIndex);
    }

    /// <summary>
    /// Writes the current entries back into the BACnet daily schedule.
    /// </summary>
    internal void WriteBack()
    {
        // Replaces the BACnet list instead of clearing it. Each entry must be a
        // DayScheduleEntry<T>, because the foreach casts every entry and throws
        // InvalidCastException otherwise.
        dailySchedule.DaySchedule = new BACnet_DailyScheduleDaySchedule();
        foreach (DayScheduleEntry<T> entry in schedules)
        {
            dailySchedule.DaySchedule.PushElement(entry.ToTimeValue());
        }
    }

    private void LoadDaySchedule(BACnet_DailyScheduleDaySchedule daySchedule)
    {
        // The capacity of 16 matches the limit in AddDaySchedule; loading itself does not enforce
        // that limit.
        schedules = new List<IDaySchedule<T>>(16);
        for (uint index = 0u; index < daySchedule.GetLength(); index++)
        {
            DayScheduleEntry<T> entry = new DayScheduleEntry<T>(daySchedule.GetBACnetElement(index));
            schedules.Add(entry);
        }
    }

    /// <summary>
    /// Converts a BACnet day index (0 = Monday) to a day of the week.
    /// </summary>
    private static System.DayOfWeek ToDayOfWeek(uint dayIndex)
    {
        // Shifts the Monday-based BACnet index to the Sunday-based enum: 0 becomes 1 (Monday), 5
        // becomes 6 (Saturday), and 6 becomes 7, which wraps to 0 (Sunday).
        dayIndex++;
        if (dayIndex == 7u)
        {
            dayIndex = 0u;
        }
        return (System.DayOfWeek)dayIndex;
    }

    public bool AddDaySchedule(IDaySchedule<T> daySchedule)
    {
        if (daySchedule != null)
        {
            // With 16 entries already present the add throws instead of returning false; false is
            // returned only for a null argument.
            if (schedules.Count < 16)
            {
                schedules.Add(daySchedule);
                return true;
            }
            throw new ApiException(StringTable.bnp(1032905397));
        }
        return false;
    }

    public bool RemoveDaySchedule(IDaySchedule<T> daySchedule)
    {
        if (daySchedule != null)
        {
            // Removing from an empty or missing list throws, while an entry that is not found
            // returns false.
            if (schedules != null && schedules.Count > 0)
            {
                return schedules.Remove(daySchedule);
            }
            throw new ApiException(StringTable.bnp(1032908103));
        }
        return false;
    }

    public void RemoveAllSchedules()
    {
        if (schedules != null && schedules.Count > 0)
        {
            try
            {
                schedules.RemoveRange(0, schedules.Count);
            }
            catch (Exception ex)
            {
                throw new ApiException(ex.Message);
            }
        }
    }

    public IEnumerator<IDaySchedule<T>> GetEnumerator()
    {
        // Enumerates the current entries, reflecting any added or removed since loading.
        return schedules.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return schedules.GetEnumerator();
    }
}
