/*
 * Bundle processing states: steps 0 to 5, then end results 10 to 12 after a gap in the numbering,
 * so values 6 to 9 name nothing.
 */
namespace Siemens.BT.BLLS
{
	internal enum ProcessBundle_Status
	{
	    PRO_STATUS_IDLE = 0,
	    PRO_STATUS_EXTRACTING_FILES = 1,
	    PRO_STATUS_CHECKING_PRECONDITIONS = 2,
	    PRO_STATUS_CREATING_RESTOREPOINT = 3,
	    PRO_STATUS_UDATING = 4,	
	    PRO_STATUS_CLEANING_UP = 5,
	    PRO_STATUS_SUCCESS = 10,
	    PRO_STATUS_FAILED = 11,
	    PRO_STATUS_INTERNAL_TIMEOUT = 12,
	}
}
