/*
 * Bundle preparation states: steps 0 to 4, then end results 10 to 12 after a gap in the numbering.
 */
namespace Siemens.BT.BLLS
{
	internal enum PrepBundle_Status
	{
	    PRP_STATUS_IDLE = 0,
	    PRP_STATUS_REQESTING_FILES = 1,
	    PRP_STATUS_PACKING_FILES = 2,
	    PRP_STATUS_COPYING_FILES = 3,
	    PRP_STATUS_CLEANING_UP = 4,
	    PRP_STATUS_SUCCESS = 10,
	    PRP_STATUS_FAILED = 11,
	    PRP_STATUS_INTERNAL_TIMEOUT = 12,
	}
}
