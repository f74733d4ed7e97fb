/*
 * Kinds of command value numbered explicitly from 1 to 8, so the default value 0 matches no
 * member.
 */
namespace Siemens.BT.OAM
{
    internal enum CommandValueType
    {
        CMD_VALUE = 1,
        CMD_MEMORIZE = 2,
        CMD_LIGHT_CONTROL = 3,
        CMD_BLIND_CONTROL = 4,
        CMD_DATE_TIME = 5,
        CMD_ADD_SUBORDINATE_ELEMENTS = 6,
        CMD_REMOVE_SUBORDINATE_ELEMENTS = 7,
        CMD_REARRANGE_SUBORDINATE_ELEMENTS = 8
    }
}
