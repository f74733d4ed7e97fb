/*
 * Log states: STOPPED is set to 1 explicitly, and ACTIVE follows it as 2.
 */
namespace Siemens.BT.BLLOGT
{
	internal enum LogStatus
	{
	    LOGSTAT_STOPPED = 1,
	    LOGSTAT_ACTIVE
	}
}
