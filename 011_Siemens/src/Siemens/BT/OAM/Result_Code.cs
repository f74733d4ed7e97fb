namespace Siemens.BT.OAM
{
    /**
	RESULT_SUCCESS			1	// Requested command executed successfully
	RESULT_LOCATION_AUTHENTICATION_REQUIRED	2	// The server requires the user to enter the location name for authentication
	RESULT_INVALID_ENTRY_ID			3	// The user requested an invalid (deleted) entry.
	RESULT_USER_AUTHENTICATION_REQUIRED	4	// Manipulation request for a model element needs authentivation
	RESULT_INVALID_CREDENTIALS		5	// User couldn't be authenticated
	RESULT_IMAGE_ERROR			6	// An error occured regarding a background or room picture.
	RESULT_COMMAND_VALUE_ERROR		7	// An error occured during command value write
	RESULT_COMMAND_SCHEDULE_ERROR		8	// An error occured during modify schedule command
	RESULT_COMMAND_TREND_ERROR		9	// 
	RESULT_XML_WRITING_FAILED		10	// Cannot genertate the XML file for modified model elements
	RESULT_OBJECT_NOT_FOUND			11	// Requested object is not available in the BACnet server
	RESULT_OBJECT_DATA_NOT_READY            12	// A BACnet client object/BACnet trend object is not ready to give the result at this moment.
                                            // The server timeout time is exceeded after sending the command to the remote BACnet server for data collection.
    RESULT_PHASE_LIMIT_EXCEEDED             13  
    RESULT_SPECIAL_EVENT_LIMIT_EXCEEDED     14
    RESULT_PROCESS_ERROR                    15 
    RESULT_INVALID_ELEMENT_NUMBER           16
    RESULT_COMMAND_MEMORIZE_FAILED          17
    RESULT_INVALID_CONFIGURATION            18
    RESULT_BINDING_REQUIRED                 19
    RESULT_ACCESS_DENIED                    20
    RESULT_SYSTEM_BUSY_OR_AT_STARTUP        21
    RESULT_DUPLICATE_ENTRIES_DISCARDED      22
    **/

    internal enum Result_Code
    {
        /// <summary>
        /// Values are explicit and match the table above. Code 12 means the data is not ready yet,
        /// so it can be retried, unlike a hard error.
        /// </summary>
        RESULT_SUCCESS =1,
        RESULT_LOCATION_AUTHENTICATION_REQUIRED =2,
        RESULT_INVALID_ENTRY_ID =3,
        RESULT_USER_AUTHENTICATION_REQUIRED =4,
        /// <summary>
        /// The number is what the backend matches on, not the spelling of the name, so keep 5.
        /// </summary>
        RESULT_INVALID_CRENDENTIALS =5,
        RESULT_IMAGE_ERROR =6,
        RESULT_COMMAND_VALUE_ERROR =7,
        RESULT_COMMAND_SCHEDULE_ERROR =8,
        RESULT_COMMAND_TREND_ERROR =9,
        RESULT_XML_WRITING_FAILED =10,
        RESULT_OBJECT_NOT_FOUND =11,
        RESULT_OBJECT_DATA_NOT_READY =12,
        RESULT_PHASE_LIMIT_EXCEEDED =13,
        RESULT_SPECIAL_EVENT_LIMIT_EXCEEDED =14,
        RESULT_PROCESS_ERROR = 15,
        RESULT_INVALID_ELEMENT_NUMBER = 16,
        RESULT_COMMAND_MEMORIZE_FAILED=17 ,
        RESULT_INVALID_CONFIGURATION=18,
        RESULT_BINDING_REQUIRED=19,
        RESULT_ACCESS_DENIED=20,
        /// <summary>
        /// Reports a busy or starting backend, not a failed command.
        /// </summary>
        RESULT_SYSTEM_BUSY_OR_AT_STARTUP = 21,
        /// <summary>
        /// Reports that duplicates were dropped. The rest of the request is not reported as failed.
        /// </summary>
        RESULT_DUPLICATE_ENTRIES_DISCARDED=22
    }
}
