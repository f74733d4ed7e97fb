/*
 * Log modes 1 to 3; 3 equals 1 | 2 numerically, although this is not a flags enum.
 */
namespace Siemens.BT.BLLOGT
{
	internal enum LogMode
	{
	    LOGMODE_OFFLINE		= 1,
	    LOGMODE_ONLINE		= 2,
	    LOGMODE_OFFLINE_ONLINE	= 3
	}
}
