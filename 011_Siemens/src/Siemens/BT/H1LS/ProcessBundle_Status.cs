/*
 * Stages of processing a bundle take values 0 to 5, and final outcomes take 10 to 12, so values 6
 * to 9 are unused.
 */
namespace Siemens.BT.H1LS
{
    internal enum ProcessBundle_Status
    {
        PRO_STATUS_IDLE,
	
	    PRO_STATUS_EXTRACTING_FILES,

        PRO_STATUS_CHECKING_PRECONDITIONS,
	
	    PRO_STATUS_CREATING_RESTOREPOINT,
	
	    PRO_STATUS_UDATING,
	
	    PRO_STATUS_CLEANING_UP,
    
        PRO_STATUS_SUCCESS = 10,
	    PRO_STATUS_FAILED,
        PRO_STATUS_INTERNAL_TIMEOUT,
    }
}
