using BACnetDataModel;

/// <summary>
/// Converts a Weekly_Schedule value read as BACnet_Any into the typed weekly schedule.
/// </summary>
internal static class ScheduleConverter
{
    /// <summary>
    /// Returns the typed schedule the value holds, or decodes the value's encoding as a weekly
    /// schedule (seven daily schedules). Null when there is no value or it does not decode.
    /// </summary>
    public static BACnet_ScheduleWeeklySchedule ToWeeklySchedule(BACnet_Any value)
    {
        if (value == null)
        {
            return null;
        }

        ObjectASN1[] elements = value.GetArrayValue();
        if (elements != null && elements.Length == 1 && elements[0] is BACnet_ScheduleWeeklySchedule typed)
        {
            return typed;
        }

        // The value's tags are encoded as they are and read back as the weekly schedule type.
        BACnet_Buffer buffer = BACnet_Buffer.NewBuffer();
        if (buffer.EncodePer(value) != FenreTecStatus.Ok)
        {
            return null;
        }

        var schedule = new BACnet_ScheduleWeeklySchedule();
        return buffer.DecodePer(schedule) == FenreTecStatus.Ok ? schedule : null;
    }
}
