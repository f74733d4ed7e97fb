/*
 * Repeats ProcessBundle_Status's names and values as its own type, so a cast is needed to move
 * values between the two.
 */
namespace Siemens.BT.H1LS
{
    internal enum RestorePrevStep_Status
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
