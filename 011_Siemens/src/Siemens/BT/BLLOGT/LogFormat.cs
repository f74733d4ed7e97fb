/*
 * Log output formats: ASCII is set to 1 explicitly, and PCAPNG follows it as 2.
 */
namespace Siemens.BT.BLLOGT
{
	internal enum LogFormat
	{
	    LOGFORMAT_ASCII = 1,
		LOGFORMAT_PCAPNG
	}
}
