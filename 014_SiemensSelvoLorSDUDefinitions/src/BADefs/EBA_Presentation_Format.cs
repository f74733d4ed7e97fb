/*
 * Duration display formats numbered 0 to 8; members 1 to 8 combine hours, minutes, seconds and
 * milliseconds, and 0 is Undefined.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Presentation_Format : uint
    {
        Undefined = 0,
        DurationSeconds = 1,
        DurationSecondsMilliseconds = 2,
        DurationHours = 3,
        DurationHoursMinutes = 4,
        DurationHoursMinutesSeconds = 5,
        DurationMinutes = 6,
        DurationMinutesSeconds = 7,
        DurationMinutesSecondsMilliseconds = 8,
        AnyOrDummyValue = 65535
    }
}
