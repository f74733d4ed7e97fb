/*
 * Schedule command codes run from 1 to 8 with no gaps; the Siemens.BT.Scheduler type of the same
 * name uses different codes.
 */
namespace Siemens.BT.OAM
{
    internal enum Scheduler_Command_Type
    {
        CMD_UPDATE_WEEKLY_PROFILES =1,
        CMD_UPDATE_EXCEPTIONS =2,
        CMD_CREATE_EXCEPTION =3,
        CMD_DELETE_EXCEPTION =4,
        CMD_CREATE_CALENDAR_ENTRY =5,
        CMD_UPDATE_CALENDAR_ENTRY =6,
        CMD_DELETE_CALENDAR_ENTRY =7,
        CMD_UPDATE_SCHEDULE_OPTIONS =8
    }
}
