/*
 * Command codes numbered explicitly from 1 to 19 with no gaps, so zero, the default, matches no
 * member. CMD_USER_LOGIN and CMD_USER_LOGOUT (3 and 4) are separate codes from CMD_LOGIN and
 * CMD_LOGOUT (13 and 14).
 */
using System.Linq;

namespace Siemens.BT.OAM
{
    internal enum Command_Type
    {
        CMD_GET_MODEL_UPDATES = 1,
        CMD_AUTHENTICATION_LOCATION = 2,
        CMD_USER_LOGIN =3,
        CMD_USER_LOGOUT =4,
        CMD_SELECT_VIEW = 5,
        CMD_SELECT_FUNCTION= 6,
        CMD_COMMAND_VALUE = 7,
        CMD_MODIFY_SERVER_SETTINGS =8,
        CMD_SCHEDULE = 9,
        CMD_TREND = 10,
        CMD_ALARM_ACKNOWLEDGE = 11,
        CMD_SELECT_APPTYPE = 12,
        CMD_LOGIN =13,
        CMD_LOGOUT = 14, // The command issued from frontend when logout happens
        CMD_GET_ROOM_TEMPLATE=15,
        CMD_PAGINATION = 16,
        CMD_GET_LOCATIONS = 17,
        CMD_SELECT_ALARM_SOURCE = 18,
        CMD_SET_VISIBLE_WORK_AREA = 19
    }
}
