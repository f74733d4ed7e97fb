/*
 * Log buffer behaviors numbered 1 and 2, with no zero member.
 */
namespace Siemens.BT.BLLOGT
{
	internal enum LogBufferMode
	{
	    LOGBUFMODE_OVERWRITE = 1,
	    LOGBUFMODE_STOP_WHEN_FULL = 2
	}
}
