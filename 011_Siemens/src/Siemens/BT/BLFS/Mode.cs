/*
 * Six file open modes, numbered 0 to 5 implicitly.
 */
namespace Siemens.BT.BLFS
{
	internal enum Mode
	{
		MODE_READ,
		MODE_WRITE,
		MODE_APPEND,
		MODE_READ_UPDATE,
		MODE_WRITE_UPDATE,
		MODE_APPEND_UPDATE
	}
}
