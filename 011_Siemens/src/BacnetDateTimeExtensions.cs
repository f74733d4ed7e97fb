using System;
using BACnetDataModel;

/// <summary>
/// Extension methods for BACnet date and time values.
/// </summary>
internal static class BacnetDateTimeExtensions
{
    /// <summary>
    /// Gets the date from bacnet string.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>DateTime if successful else null</returns>
    public static DateTime? ToNullableDateTime(this ObjectASN1 value)
    {
        // Check for null value
        if (value == null)
        {
            throw new ArgumentNullException("value");
        }

        ObjectASN1[] values = value.GetValue() as ObjectASN1[];
        // Expects an array holding the date at index 0 and the time at index 1; any other shape
        // throws.
        BACnet_Date l_BACnet_Date = values[0] as BACnet_Date;
        BACnet_Time l_BACnet_Time = values[1] as BACnet_Time;

        // Check if they have value
        if (l_BACnet_Date != null &&
            l_BACnet_Date.Year.HasValue && l_BACnet_Date.Month.HasValue && l_BACnet_Date.Day.HasValue &&
            l_BACnet_Time != null && l_BACnet_Time.Minutes.HasValue && l_BACnet_Time.Hours.HasValue &&
            l_BACnet_Time.Seconds.HasValue && l_BACnet_Time.Hundreds.HasValue)
        {
             // These checks allow hour 24 and day 31 for every month; the DateTime constructor
             // rejects such values and null is returned.
             if (l_BACnet_Date.Month.Value <= 12 && l_BACnet_Date.Day.Value <= 31 &&
                 l_BACnet_Time.Hours.Value <= 24 && l_BACnet_Time.Minutes.Value <= 59 && l_BACnet_Time.Seconds.Value <= 59)
             {
                 // Set Date Time
                 try
                 {
                     DateTime dateTime = new DateTime((int)l_BACnet_Date.Year.Value, (int)l_BACnet_Date.Month.Value,
                         (int)l_BACnet_Date.Day.Value, (int)l_BACnet_Time.Hours.Value, (int)l_BACnet_Time.Minutes.Value,
                         (int)l_BACnet_Time.Seconds.Value, (int)l_BACnet_Time.Hundreds.Value * 10);
                     return dateTime;
                 }
                 catch
                 {
                     return null;
                 }
            }
        }
        return null;
    }
}
