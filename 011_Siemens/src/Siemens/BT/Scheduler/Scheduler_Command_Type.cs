/*
 * Schedule editing codes numbered explicitly from 1 to 13 with no gaps. They share neither names
 * nor numbers with the OAM type of the same name, so casting between the two mixes up meanings.
 */
namespace Siemens.BT.Scheduler
{
    internal enum Scheduler_Command_Type
    {
        CMD_SET_PHASE_FOR_DAY= 1,
        CMD_CHANGE_PHASE_FOR_DAY= 2,
        CMD_DELETE_PHASE_FOR_DAY= 3,
        CMD_COPY_DAILY_PROFILE= 4,
        CMD_SET_PHASE_FOR_SPECIAL_EVENT= 5,
        CMD_CHANGE_PHASE_FOR_SPECIAL_EVENT= 6,
        CMD_DELETE_PHASE_FOR_SPECIAL_EVENT= 7,
        CMD_COPY_SPECIAL_EVENT_PROFILE= 8,
        CMD_CREATE_SPECIAL_EVENTS= 9,
        CMD_SET_DATE_RANGE= 10,
        CMD_SET_RECURRING= 11,
        CMD_DELETE_SPECIAL_EVENT= 12,
        CMD_REQ_EXCEPTION_MONTH = 13
    }
}
