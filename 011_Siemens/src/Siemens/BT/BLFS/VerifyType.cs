/*
 * Two verification choices: CRC32 is 0 and MD5 is 1.
 */
namespace Siemens.BT.BLFS
{
	internal enum VerifyType
	{
		VT_CRC32,
		VT_MD5
	}
}
