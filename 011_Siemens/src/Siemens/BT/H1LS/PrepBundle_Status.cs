/*
 * Numbers the stages of preparing a bundle: 0 to 4 while working, 10 to 12 for outcomes.
 */
namespace Siemens.BT.H1LS
{
    internal enum PrepBundle_Status
    {
        PRP_STATUS_IDLE,
	
	    PRP_STATUS_REQESTING_FILES,
	
	    PRP_STATUS_PACKING_FILES,
	
	    PRP_STATUS_COPYING_FILES,
	
	    PRP_STATUS_CLEANING_UP,
    
        PRP_STATUS_SUCCESS = 10,
	    PRP_STATUS_FAILED,
        PRP_STATUS_INTERNAL_TIMEOUT,
    }
}
