using System;
using System.Collections.Generic;
using System.Net;
using BACnetDataModel.Stack;
using BACnetLogger;
using Newtonsoft.Json.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// Class to Represent Common Resource related to the BACnet Data Model.
    /// </summary>
    public class CommonResources
    {
        #region<< Constants >>
        /// <summary>
        /// COLON constant
        /// </summary>
        public const char COLON = ':';
        /// <summary>
        /// COMMA constant
        /// </summary>
        public const char COMMA = ',';
        /// <summary>
        /// CURLI_BRACE_C_C constant
        /// </summary>
        public const char CURLI_BRACE_C_C = '}';
        /// <summary>
        /// CURLI_BRACE_O_C Constant
        /// </summary>
        public const char CURLI_BRACE_O_C = '{';

        /// <summary>
        /// LBS_S - Buffer could not be decoded properly. 
        /// Invoke ID: {0}, Buffer: {1}, Line: {2}
        /// </summary>
        public const string COULD_NOT_DECODE_S = "Buffer could not be decoded properly. "
                                                     + "\r\nInvoke ID: {0}, Buffer: {1}, Line: {2}";
        /// <summary>
        /// LBS_S - Value can not be encoded.
        /// Status: {0}, Buffer: {1}, Line: {2}
        /// </summary>
        public const string COULD_NOT_ENCODE_S = "Value can not be encoded. "
                                                     + "\r\nStatus: {0}, Buffer: {1}, Line: {2}";
        /// <summary>
        /// LBS_S - Message length is larger than the maximum APDU length supported
        /// </summary>
        public const string APDU_TOO_LONG = "Message length is larger than the maximum APDU length supported";

        /// <summary>
        /// LBS_S - Bind to port has failed
        /// </summary>
        public const string CANNOT_BIND_TO_PORT_S = "Bind to port has failed";
        /// <summary>
        /// COLON_SPACE
        /// </summary>
        public const string COLON_SPACE = ": ";
        /// <summary>
        /// COMMA_SPACE
        /// </summary>
        public const string COMMA_SPACE = ", ";
        /// <summary>
        /// CURLI_BRACE_C
        /// </summary>
        public const string CURLI_BRACE_C = "}";
        /// <summary>
        /// CURLI_BRACE_O
        /// </summary>
        public const string CURLI_BRACE_O = "{";
        /// <summary>
        /// LINE_FOR_PLUS_ASN1_TYPE_S
        /// </summary>
        public const string PLUS_ASN1_TYPE = "+TypeASN1";
        /// <summary>
        /// LBS_S - BACnetDataModel.
        /// </summary>
        public const string DATA_MODEL_S = "BACnetDataModel.";
        /// <summary>
        /// LBS_S - Device communication control is not enabled.
        /// </summary>
        public const string DCC_NOT_ENABLED_S = "Device communication control is not enabled";
        /// <summary>
        /// LBS_S - DNET is busy
        /// </summary>
        public const string DNET_IS_BUSY_S = "DNET is busy";
        /// <summary>
        /// DNET_IS_UNCONFIGURED
        /// </summary>
        public const string DNET_IS_UNCONFIGURED = "DNET is unconfigured";
        /// <summary>
        /// LBS_S - DNET is unreachable
        /// </summary>
        public const string DNET_IS_UNREACHABLE_S = "DNET is unreachable";
        /// <summary>
        /// LBS_S - Failure while Encoding
        /// </summary>
        public const string ENCODING_FAILURE_S = "Failure while Encoding";

        /// <summary>
        /// LBS_S - Register as foreign device has failed.
        /// </summary>
        public const string FD_REGISTRATION_FAILED_S = "Register as Foreign device has failed";

        /// <summary>
        /// LBS_S - Invalid configuration for HighLimit and LowLimit.
        /// LowLimit should be less than HighLimit.
        /// </summary>
        public const string HIGH_LIMIT_LESS_THAN_LOW_S =
            "Invalid configuration for HighLimit & LowLimit. LowLimit should be less than HighLimit.";
        /// <summary>
        /// LBS_S - Invalid Abort Received
        /// </summary>
        public const string INVALID_ABORT_RECEIVED_S = "Invalid Abort Received";
        /// <summary>
        /// LBS_S - Invalid address.
        /// </summary>
        public const string INVALID_ADDRESS_S = "Invalid address";
        /// <summary>
        /// INVALID_ARRAY_INDEX
        /// </summary>
        public const string INVALID_ARRAY_INDEX = "invalid-array-index";
        /// <summary>
        /// LBS_S - ASDU is Null and can not be processed.
        /// </summary>
        public const string INVALID_ASDU_NULL_S = "ASDU is Null and can not be processed";
        /// <summary>
        /// LBS_S - Invalid assembly type.
        /// </summary>
        public const string INVALID_ASSEMBLY_TYPE_S = "The invalid assembly type";
        /// <summary>
        /// LBS_S - Invalid DataLink configuration for BACnet IP version 4.
        /// </summary>
        public const string INVALID_BIPV4_CONFIGURATION = "Invalid DL configuration for BIPv4";
        /// <summary>
        /// LBS_S - Invalid instance of DL List
        /// </summary>
        public const string INVALID_DL_LIST_INSTANCE_S = "Invalid instance of DL List";
        /// <summary>
        /// LBS_S - Invalid service instance.
        /// </summary>
        public const string INVALID_DL_SERVICE_INSTANCE_S = "The service is a invalid instance";
        /// <summary>
        /// LBS_S - Invalid dynamic MAC configuration for BACnet client.
        /// </summary>
        public const string INVALID_DYNAMIC_MAC_CONFIG = "Invalid dynamic MAC configuration for BCL";
        /// <summary>
        /// LBS_S - Invalid configuration. Either one as null is not supported. 
        /// Both HighLimit and LowLimit should be null.
        /// </summary>
        public const string INVALID_HIGH_LOW_LIMIT_NULL_S =
            "Invalid configuration. Both HighLimit & LowLimit should be null. Either one as null is not supported.";
        /// <summary>
        /// LBS_S - The indication invalid parameter.
        /// </summary>
        public const string INVALID_INDICATION_PARAM_S = "The indication message invalid parameter";
        /// <summary>
        /// LBS_S - The LPDU has invalid instance.
        /// </summary>
        public const string INVALID_LPDU_INSTANCE_S = "The LPDU Data has invalid instance";
        /// <summary>
        /// LBS_S - The NPDU has invalid instance.
        /// </summary>
        public const string INVALID_NPDU_INSTANCE_S = "The NPDU Data has invalid instance";
        /// <summary>
        /// LBS_S - Invalid Parameter
        /// </summary>
        public const string INVALID_PARAMTER_S = "Invalid parameter";
        /// <summary>
        /// LBS_S - Invalid Protocol Type Specified.
        /// </summary>
        public const string INVALID_PROTOCOL_TYPE_S = "Invalid Protocol Type";
        /// <summary>
        /// LBS_S - Invalid subnet mask.
        /// </summary>
        public const string INVALID_SUBNET_MASK = "Invalid subnet mask";
        /// <summary>
        /// LBS_S - Invalid Port Id.
        /// </summary>
        public const string INVALID_PORT_ID_S = "Invalid Port ID";
        /// <summary>
        /// LBS_S - Invalid Request received
        /// </summary>
        public const string INVALID_REQUEST_RECEIVED_S = "Invalid Request received";
        /// <summary>
        /// LBS_S - The request has invalid parameter.
        /// \n Parameter name: 
        /// </summary>
        public const string INVALID_REQUEST_PARAM_S = "The request has invalid parameter: " +
                                                      "\n Parameter name: ";
        /// <summary>
        /// LBS_S - The response has invalid value.
        /// </summary>
        public const string INVALID_RESPONSE_VALUE_S = "The response has invalid value";
        /// <summary>
        /// LBS_S - The client received an invalid response for the request message it sent. 
        /// </summary>
        public const string INVALID_RESPONSE_RECEIVED_S = "Invalid Response received for Invoke ID: {0}";
        /// <summary>
        /// LBS_S - The subcomponent routing has invalid instance
        /// </summary>
        public const string INVALID_ROUTING_INSTANCE_S = "The subcomponent routing has invalid instance";
        /// <summary>
        /// LBS_S - Invalid Segment Ack received
        /// </summary>
        public const string INVALID_SEGMENT_ACK_RECEIVED_S = "Invalid Segment Ack received";
        /// <summary>
        /// LBS_S - Invalid service request.
        /// </summary>
        public const string INVALID_SERVICE_REQUEST_S = "Invalid service request";

        /// <summary>
        /// LBS_S - The invalid DataLink constructor in set configuration.
        /// </summary>
        public const string INVALID_SET_CONF_CONSTRUCT_S = "The invalid DL constructor in set configuration";
        /// <summary>
        /// LBS_S - The invalid set configuration DNET value.
        /// </summary>
        public const string INVALID_SET_CONF_DNET_VALUES = "The invalid set configuration DNET value";
        /// <summary>
        /// LBS_S - The invalid set configuration duplicate DNET value.
        /// </summary>
        public const string INVALID_SET_CONF_DUP_DNET_VALUE = "The invalid set configuration duplicate DNET value";
        /// <summary>
        /// LBS_S - The invalid set configuration duplicate port ID value.
        /// </summary>
        public const string INVALID_SET_CONF_DUP_PORT_ID_VALUE =
            "The invalid set configuration duplicate port ID value";
        /// <summary>
        /// LBS_S - The invalid set configuration duplicate port values.
        /// </summary>
        public const string INVALID_SET_CONF_DUP_PORT_VALUES = "The invalid set configuration duplicate port values";
        /// <summary>
        /// LBS_S - Ignoring duplicate configuration for this port ID: {0}
        /// </summary>
        public const string IGNORING_DUPLICATE_CONFIG_FOR_PORT_ID =
            "Ignoring duplicate configuration for this port ID: {0}";
        /// <summary>
        /// LBS_S - The invalid set configuration.
        /// </summary>
        public const string INVALID_SET_CONF_S = "The invalid set configuration";

        /// <summary>
        /// INTERNAL_VAL
        /// </summary>
        public const string INTERNAL_VAL = "internalValue";


        /// <summary>
        /// LBS_S - {"StringType":"JSONString",
        /// </summary>
        public const string JSON_IDENTIFIER_S = "{\"StringType\":\"JSONString\",";
        /// <summary>
        /// LBS_S - ":
        /// </summary>
        public const string JSON_CONST_S = "\":";
        /// <summary>
        /// LBS_S - ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}.
        /// </summary>
        public const string LOG_MSG_INVALID_ASDU = "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}";
        /// <summary>
        /// LBS_S - Maximum allowed password length is: 
        /// </summary>
        public const string MAX_PASSWORD_LENGTH_S = "Maximum allowed password length is: ";
        /// <summary>
        /// LBS_S - Maximum allowed value is: 
        /// </summary>
        public const string MAX_ALLOWED_VALUE_S = "Maximum allowed value is: ";
        /// <summary>
        /// LBS_S - Maximum number of nodes assigned with MAC already.
        /// </summary>
        public const string MAX_NODE_REACHED = "Maximum number of nodes assigned with MAC already";
        /// <summary>
        /// LBS_S - Minimum allowed password length is: 
        /// </summary>
        public const string MIN_PASSWORD_LENGTH_S = "Minimum allowed password length is: ";
        /// <summary>
        /// LBS_S - Minimum allowed value is: 
        /// </summary>
        public const string MIN_ALLOWED_VALUE_S = "Minimum allowed value is: ";
        /// <summary>
        /// LBS_S - Missing property-identifier
        /// </summary>
        public const string MISSING_PROPERTY_IDENTIFIER_S = "missing property-identifier";

        /// <summary>
        /// LBS_S - Invalid DataLink List 
        /// </summary>
        public const string NL_INVALID_PORT_LIST_INSTANCE_S = "The invalid DL port list instance";

        /// <summary>
        /// LBS_S - There are no objects to read or write
        /// </summary>
        public const string NO_OBJECT_READ_OR_WRITE_EXCEPTION_S = "There are no objects to read or write";

        /// <summary>
        /// LBS_S - There are no properties to read or write.
        /// </summary>
        public const string NO_PROPERTIES_READ_OR_WRITE_EXCEPTION_S = "There are no properties to read or write";

        /// <summary>
        /// LBS_S - No TSM Found
        /// </summary>
        public const string NO_TSM_FOUND_S = "No TSM Found";

        /// <summary>
        /// LBS_S - Only Unicast address supported for this service.
        /// Parameter name: 
        /// </summary>
        public const string NOT_SUPPORTED_BROADCAST_ADDRESS_EXCEPTION_S = "Only Unicast address " +
                                                                          "supported for this service." +
                                                                          "\r\nParameter name: ";
        /// <summary>
        /// LBS_S - Objects to be read or write cannot be null.
        /// </summary>
        public const string NULL_OBJECT_READ_OR_WRITE_EXCEPTION_S = "Objects to be read or write cannot be null";

        /// <summary>
        /// LBS_S - Properties to be read or write cannot be null
        /// </summary>
        public const string NULL_PROPERTIES_READ_OR_WRITE_EXCEPTION_S =
            "Properties to be read or write cannot be null";

        /// <summary>
        /// LBS_S - Property list cannot be null.
        /// </summary>
        public const string NULL_PROPERTYLIST_EXCEPTION_S = "Property list cannot be null";
        /// <summary>
        /// LBS_S - Object has no RemoteDevice
        /// </summary>
        public const string OBJECT_HAS_NO_REMOTE_DEVICE_S = "Object has no RemoteDevice";

        /// <summary>
        /// LBS_S - Object Instance is out of range.
        /// </summary>
        public const string OBJECT_INSTANCE_OUT_OF_RANGE_S = "Object Instance is out of range";
        /// <summary>
        /// LBS_S - Object Type
        /// </summary>
        public const string OBJECT_TYPE_S = "Object Type";
        /// <summary>
        /// LBS_S - Object type not supported
        /// </summary>
        public const string OBJECT_TYPE_NOT_SUPPORTED_S = "Object type not supported";

        /// <summary>
        /// LBS_S - Register as foreign device is in progress.
        /// </summary>
        public const string PORT_IN_PROGRESS_S = "Register as Foreign device is in progress";
        /// <summary>
        /// LBS_S - Local port is not available
        /// </summary>
        public const string PORT_IS_NOT_AVAILABLE_S = "Local Port is not Available";

        /// <summary>
        /// LBS_S - Property has no Object.
        /// </summary>
        public const string PROPERTY_HAS_NO_OBJECT_S = "Property has no Object";
        /// <summary>
        /// LBS_S - Property Identifier
        /// </summary>
        public const string PROPERTY_ID_S = "Property Identifier";
        /// <summary>
        /// LBS_S - Property identifier not supported
        /// </summary>
        public const string PROPERTY_ID_NOT_SUPPORTED_S = "Property identifier not supported";
        /// <summary>
        /// LBS_S - property-is-not-an-array
        /// </summary>
        public const string PROPERTY_IS_NOT_AN_ARRAY_S = "property-is-not-an-array";
        /// <summary>
        /// LBS_S - Property is not tagged
        /// </summary>
        public const string PROPERTY_IS_NOT_TAGGED_S = "Property is not tagged";
        /// <summary>
        /// LBS_S - Property is null.
        /// </summary>
        public const string PROPERTY_IS_NULL_S = "Property is null";

        /// <summary>
        /// LBS_S - RemoteDevice is a LocalObject.
        /// </summary>
        public const string REMOTE_DEVICE_IS_A_LOCAL_OBJECT_S = "RemoteDevice is a LocalObject";
        /// <summary>
        /// LBS_S - RemoteDevice is null.
        /// </summary>
        public const string REMOTE_DEVICE_IS_NULL_S = "RemoteDevice is null";
        /// <summary>
        /// LBS_S - RemoteObject has no LocalDevice
        /// </summary>
        public const string REMOTE_OBJECT_HAS_NO_LOCAL_DEVICE_S = "RemoteObject has no LocalDevice";
        /// <summary>
        /// LBS_S - RemoteObject is null.
        /// </summary>
        public const string REMOTE_OBJECT_IS_NULL_S = "RemoteObject is null";
        /// <summary>
        /// LBS_S - Remote Property is null.
        /// </summary>
        public const string REMOTE_PROPERTY_IS_NULL_S = "Remote Property is null";
        /// <summary>
        /// LBS_S - Sending of request failed.
        /// </summary>
        public const string REQUEST_CANNOT_BE_SEND_S = "Sending of request failed";
        /// <summary>
        /// LBS_S - Request is not of type: 
        /// </summary>
        public const string REQUEST_IS_NOT_OF_TYPE_S = "Request is not of type: ";
        /// <summary>
        /// LBS_S - Request is timedout
        /// </summary>
        public const string REQUEST_TIMEOUT_S = "Request is timedout";

        /// <summary>
        /// LBS_S - Property identifier cannot be ALL, REQUIRED or OPTIONAL.
        /// </summary>
        public const string SPECIAL_PROPERTY_IDENTIFIER_EXCEPTION_S =
            "Property identifier cannot be ALL, REQUIRED or OPTIONAL";
        /// <summary>
        /// LBS_S - Stack is already initialized.
        /// </summary>
        public const string STACK_ALREADY_INITIALIZED_S = "Stack is already initialized";
        /// <summary>
        /// LBS_S - Stack is not initialized.
        /// </summary>
        public const string STACK_NOT_INITIALIZED_S = "Stack is not initialized";
        /// <summary>
        /// LBS_S - unknown-device
        /// </summary>
        public const string UNKNOWN_DEVICE_S = "unknown-device";
        /// <summary>
        /// LBS_S - Unknown error occurred
        /// </summary>
        public const string UNKNOWN_ERROR_S = "Unknown error occurred";
        /// <summary>
        /// UNKNOWN_OBJECT_S
        /// </summary>
        public const string UNKNOWN_OBJECT_S = "unknown-object";
        /// <summary>
        /// UNKNOWN_PROPERTY_S
        /// </summary>
        public const string UNKNOWN_PROPERTY_S = "unknown-property";
        /// <summary>
        /// LBS_S - Unknown reject reason received in reject-message-to-network
        /// </summary>
        public const string UNKNOWN_REJECT_REASON_S =
            "Unknown reject reason received in reject-message-to-network";
        /// <summary>
        /// UNKNOWN_REQUEST_S
        /// </summary>
        public const string UNKNOWN_REQUEST_S = "unknown-request";

        /// <summary>
        /// LBS_S - Value is not defined.
        /// </summary>
        public const string VALUE_NOT_DEFINED_S = "ÏÑVÃLÎÐ VÅLÜË";

        /// <summary>
        /// LBS_S - Specified argument was out of the range of valid values.
        /// Parameter name: {0}
        /// </summary>
        public const string VALUE_OUT_OF_RANGE_EXCEPTION_S = "Specified argument was out of the range" +
                                                             " of valid values." +
                                                             "\r\nParameter name: {0}";
        /// <summary>
        /// LBS_S - Specified argument was outside of the range of valid values.
        /// Parameter name: {0}
        /// Value: {1}
        /// Min value is: {2}
        /// Max value is: {3}
        /// </summary>
        public const string VALUE_OUT_OF_RANGE_EX_S = "Specified argument was outside of the range" +
                                                      " of valid values." +
                                                      "\r\nParameter name: {0}" +
                                                      "\r\nValue: {1}" +
                                                      "\r\nMin value is: {2}" +
                                                      "\r\nMax value is: {3}";
        /// <summary>
        /// LBS_S - Value is out of range.
        /// </summary>
        public const string VALUE_OUT_OF_RANGE_S = "Value is out of range";
        /// <summary>
        /// LBS_S - Object to be Decoded cannot be Null.
        /// </summary>
        public const string VALUE_TO_BE_DECODED_CANNOT_BE_NULL_S = "Object to be Decoded cannot be Null";
        /// <summary>
        /// LBS_S - Object to be Encoded cannot be Null.
        /// </summary>
        public const string VALUE_TO_BE_ENCODED_CANNOT_BE_NULL_S = "Object to be Encoded cannot be Null";


        /// <summary>
        /// Default wait for a foreign-device registration reply, in milliseconds; it sits inside
        /// the MIN and MAX registration timeout limits below.
        /// </summary>
        public const uint DEF_FD_REGISTRATION_TIMEOUT = 3000U;
        public const uint DEF_FDT_ENTRIES_I = 16;
        /// <summary>
        /// Default APDU size in octets; messages longer than the APDU limit are reported with
        /// APDU_TOO_LONG.
        /// </summary>
        public const uint DEF_MAX_APDU_LENGTH = 1476U;
        public const uint DEF_MAX_SEGMENT_VALUE = 3;
        /// <summary>
        /// Upper bound for segment counts, equal to the largest value a ushort can hold.
        /// </summary>
        public const uint DEF_MAX_SEGMENTS = 65535U;
        public const uint DEF_MAX_SEGMENTS_SUPPORTED = 64U;
        public const uint DEF_RETRIES = 3;
        public const uint DEF_SEGMENT_TIMEOUT = 3000;
        /// <summary>
        /// Default request timeout in milliseconds, twice the default segment timeout.
        /// </summary>
        public const uint DEF_TIMEOUT = 6000U;
        /// <summary>
        /// Default time-to-live in milliseconds, so 1800000 is 30 minutes.
        /// </summary>
        public const uint DEF_TTL = 1800000U;
        public const ushort DEF_VENDOR_ID = 7;
        /// <summary>
        /// Default UDP port, used when an address string gives no ":port" part.
        /// </summary>
        public const uint DEF_UDP_PORT = 47808U;
        public const uint DEF_WINDOW_SIZE = 16U;
        /// <summary>
        /// Network number that addresses every network; LOCAL_DNET (0) stands for the local network
        /// instead.
        /// </summary>
        public const uint GLOBAL_DNET = 65535U;
        /// <summary>
        /// INV_UDP_PORT - Invalid UDP port.
        /// </summary>
        public const uint INV_UDP_PORT = 0;
        /// <summary>
        /// Sentinel value kept outside the normal range of invoke IDs.
        /// </summary>
        public const uint INVALID_INVOKE_ID = 999U;
        public const uint INVALID_VALUE = 0U;
        public const uint LOCAL_DNET = 0U;
        public const uint MAX_APDU_RETRY = 1000U;
        public const uint MAX_APDU_TIMEOUT = 3600000U;
        /// <summary>
        /// Day-of-month, month and day-of-week limits go above calendar values so they can hold
        /// protocol special codes; SPECIAL_VALUE_U (255) is the wildcard octet.
        /// </summary>
        public const uint MAX_DAY_OF_MONTH_VALUE_U = 34U;
        public const uint MAX_DAY_OF_WEEK_VALUE_U = 7U;
        /// <summary>
        /// Largest device instance number: 4194303 is 2^22 - 1.
        /// </summary>
        public const uint MAX_DEVICE_INSTANCE = 4194303U;
        /// <summary>
        /// Largest registration timeout in milliseconds: 518400000 is 6 days.
        /// </summary>
        public const uint MAX_FD_REGISTRATION_TIMEOUT = 518400000U;
        public const uint MAX_FDT_ENTRIES_I = 65535U;
        public const uint MAX_HIGH_LIMIT = 4194303U;
        public const uint MAX_HOURS_VALUE_U = 23U;
        public const uint MAX_HUNDREDS_VALUE_U = 99U;
        /// <summary>
        /// A MAC address may be 1 to 7 octets long; an IPv4 address plus a port takes 6 of those.
        /// </summary>
        public const uint MAX_MAC_LENGTH = 7U;
        public const uint MAX_MINUTES_SECONDS_VALUE_U = 59U;
        public const uint MAX_MONTH_VALUE_U = 14U;
        public const uint MAX_OBJECT_TYPE_U = 1023U;
        public const uint MAX_PASSWORD_LENGTH = 20U;
        public const uint MAX_PORT_ID_VALUE = 254U;
        public const uint MAX_REINITDEVICE_PASS_LENGTH = 20U;
        /// <summary>
        /// Largest time-to-live in milliseconds: 65535 seconds times 1000.
        /// </summary>
        public const uint MAX_TTL_VALUE_U = 65535000U;
        public const uint MAX_VALUE = 65535U;
        public const uint MAX_WINDOW_SIZE = 127U;
        /// <summary>
        /// With MIN_YEAR_VALUE_U, years run from 1900 to 2155, the span a one-octet offset from
        /// 1900 can cover.
        /// </summary>
        public const uint MAX_YEAR_VALUE_U = 2155U;
        public const uint MIN_APDU_LENGTH = 50U;
        public const uint MIN_APDU_TIMEOUT = 0U;
        public const uint MIN_DAY_OF_MONTH_VALUE_U = 1U;
        public const uint MIN_DAY_OF_WEEK_VALUE_U = 1U;
        public const uint MIN_FD_REGISTRATION_TIMEOUT = 1000U;
        public const uint MIN_FDT_ENTRIES_I = 0U;
        public const uint MIN_HOURS_MINUTES_SECONDS_HUNDREDS_VALUE_U = 0U;
        public const uint MIN_MAC_LENGTH = 1;
        public const uint MIN_MONTH_VALUE_U = 1U;
        public const uint MIN_OBJECT_TYPE_U = 0U;
        public const uint MIN_PASSWORD_LENGTH = 1U;
        public const uint MIN_PORT_ID_VALUE = 1U;
        public const uint MIN_TTL_VALUE_U = 1000U;
        public const uint MIN_WINDOW_SIZE = 1U;
        public const uint MIN_YEAR_VALUE_U = 1900U;
        public const uint SPECIAL_VALUE_U = 255U;
        /// <summary>
        /// ConfirmedServiceChoices
        /// </summary>
        public static Dictionary<string, BACnet_ConfirmedServiceChoice.EnumChoice> ConfirmedServiceChoices =
            new Dictionary<string, BACnet_ConfirmedServiceChoice.EnumChoice>
            {
                {"AcknowledgeAlarm", BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm},
                {"ConfirmedCovNotification", BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification},
                {"ConfirmedEventNotification", BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification},
                {"GetAlarmSummary", BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary},
                {"GetEnrollmentSummary", BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary},
                {"SubscribeCov", BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov},
                {"AtomicReadFile", BACnet_ConfirmedServiceChoice.EnumChoice.AtomicReadFile},
                {"AtomicWriteFile", BACnet_ConfirmedServiceChoice.EnumChoice.AtomicWriteFile},
                {"AddListElement", BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement},
                {"RemoveListElement", BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement},
                {"CreateObject", BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject},
                {"DeleteObject", BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject},
                {"ReadProperty", BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty},
                {"ReadPropertyMultiple", BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple},
                {"WriteProperty", BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty},
                {"WritePropertyMultiple", BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple},
                {"DeviceCommunicationControl", BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl},
                {"ConfirmedPrivateTransfer", BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer},
                {"ConfirmedTextMessage", BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedTextMessage},
                {"ReinitializeDevice", BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice},
                {"VtOpen", BACnet_ConfirmedServiceChoice.EnumChoice.VtOpen},
                {"VtClose", BACnet_ConfirmedServiceChoice.EnumChoice.VtClose},
                {"VtData", BACnet_ConfirmedServiceChoice.EnumChoice.VtData},
                {"ReadRange", BACnet_ConfirmedServiceChoice.EnumChoice.ReadRange},
                {"LifeSafetyOperation", BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation},
                {"SubscribeCovProperty", BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty},
                {"GetEventInformation", BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation}
            };

        /// <summary>
        /// Socket Receive Buffer Size
        /// </summary>
        public static int MaxSocketRecvBufferSizeI = Int32.MaxValue;
        /// <summary>
        /// Socket Send Buffer Size
        /// </summary>
        public static int MaxSocketSendBufferSizeI = Int32.MaxValue;
        #endregion
        #region<< Public Methods >>
        /// <summary>
        /// Utility Function to get the BACnetAddress object from a local
        /// Address object.
        /// </summary>
        /// <param name="address">Address to be converted.</param>
        /// <returns>Converted BACNetAddress.</returns>
        public static BACnet_Address GetBacnetAddress(Address address)
        {
            // A null address gives a null result; nothing below is run.
            if (address == null)
            {
                return null;
            }
            // When no MAC is set, one is built from the IP address and UDP port. This writes the
            // MAC back into the caller's Address object.
            if (address.MacAddress == null || address.MacAddress.GetLength() <= 0)
            {
                // With no IP address either, an empty octet string is stored, so the result
                // carries a MAC of length zero.
                address.MacAddress = address.IpAddress != null
                    ? new BACnet_OctetString(ParseMacAddress(address.IpAddress, address.UdpPort))
                    : new BACnet_OctetString(string.Empty) as BACnet_OctetString;
            }
            var bacnetAddress = new BACnet_Address();
            bacnetAddress.SetBACnetMacAddress(address.MacAddress);
            // The size is set from the source MAC length so only the bytes that were used are
            // counted.
            bacnetAddress.MacAddress.SetSize(address.MacAddress.GetLength());
            bacnetAddress.SetBACnetNetworkNumber(address.BACnetNetworkNumber);
            return bacnetAddress;
        }


        /// <summary>
        /// Utility Function to get the UDP Port.
        /// </summary>
        /// <param name="aPeerAddress">Peer Address from which to get port.</param>
        /// <returns>port number.</returns>
        public static uint GetUdpPortFromMacAddress(BACnet_OctetString aPeerAddress)
        {
            // If aPeerAddress is null, return zero
            if (aPeerAddress == null)
            {
                // Zero is returned for a null input and also for a buffer too short to hold a
                // port.
                return 0;
            }

            // The octet string is copied into a buffer so its bytes can be read by offset.
            var lBuffer = BACnet_Buffer.NewBuffer();

            //Loading that variable with aPeerAddress
            lBuffer.PushOctetString(aPeerAddress);

            //Checking the length of the buffer
            if (lBuffer.GetLength() < 4)
            {
                return 0;
            }

            //Getting the byte Value
           
            var port = (UInt32)lBuffer.GetValue(4, 2);
            return port;
        }

        /// <summary>
        /// Converts a given IPEndPoint to MacAddress octet string value.
        /// </summary>
        /// <param name="aIpEndPoint">IPEndPoint to be converted</param>
        /// <returns>Corresponding MacAddress</returns>
        public static BACnet_OctetString IpEndPointToMacAddress(IPEndPoint aIpEndPoint)
        {
            if (aIpEndPoint == null)
            {
                return null;
            }

            var buffer = BACnet_Buffer.NewBuffer();
            // Address bytes come first and the 2-byte port after them, the layout
            // GetUdpPortFromMacAddress and MacAddressToIpAddress read back. IPv4 gives 4 + 2 = 6
            // octets.
            buffer.PushByteArray(aIpEndPoint.Address.GetAddressBytes());
            buffer.PushInt(aIpEndPoint.Port, 2);

            return buffer.GetOctetString();
        }

        /// <summary>
        /// Check if string is json
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns>Return true if yes and false if its not</returns>
        public static bool IsJsonString(string inputValue)
        {
            try
            {
                // Parsing is attempted only when the text contains the quote-colon marker, so
                // plain strings skip the parser.
                if (!string.IsNullOrEmpty(inputValue) && inputValue.Contains(JSON_CONST_S))
                {
                    var pen = JToken.Parse(inputValue);
                    // A JSON token with no child values, such as a bare number, is treated as not
                    // JSON.
                    if (pen.HasValues)
                    {
                        return true;
                    }
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }

            // Any parse exception is swallowed, so malformed JSON also returns false.
            return false;
        }
        /// <summary>
        /// Utility function to convert a given MacAddress into IPAddress.
        /// </summary>
        /// <param name="aPeerAddress">octet string which contains the mac address value.</param>
        /// <returns>Corresponding IPAddress</returns>
        public static IPAddress MacAddressToIpAddress(BACnet_OctetString aPeerAddress)
        {
            // If aPeerAddress is null, return null
            if (aPeerAddress == null)
            {
                return null;
            }

            var lBuffer = BACnet_Buffer.NewBuffer();

            //Loading that variable with aPeerAddress
            lBuffer.PushOctetString(aPeerAddress);

            //Checking the length of the buffer
            var lIpAddress =
                lBuffer.GetLength() < 4
                    ? new IPAddress(lBuffer.GetByteArray(0, lBuffer.GetLength()))
                    : new IPAddress(lBuffer.GetByteArray(0, 4));

            return lIpAddress;
        }

        /// <summary>
        /// Converts the MacAddress to string format.
        /// </summary>
        /// <param name="address">Address to be converted.</param>
        /// <returns>Corresponding Ip Address string.</returns>
        public static string MacAddressToString(BACnet_OctetString address)
        {
            var ipAddress = MacAddressToIpAddress(address);
            // This throws NullReferenceException when the address is null, because
            // MacAddressToIpAddress then returns null.
            return ipAddress.ToString();
        }

        /// <summary>
        /// Parse a IPEndPoint object from a string.
        /// </summary>
        /// <param name="ipAddress">IP Address with optional port separated by ':'.</param>
        /// <param name="udpPort">Default UDP Port.</param>
        /// <returns>IPEndPoint object.</returns>
        public static IPEndPoint ParseIpEndPoint(string ipAddress, uint udpPort)
        {
            IPEndPoint ipEndPoint;

            if (string.IsNullOrEmpty(ipAddress))
            {
                // Null or empty input gives null. ParseMacAddress then returns null as well.
                return null;
            }
            try
            {
                var port = (int) udpPort;
                // Extract UDP port from ip address if present.
                var idx = ipAddress.IndexOf(':');
                // Everything after the first ':' is taken as the port. An IPv6 literal would
                // therefore be split at its first colon.
                if (idx >= 0)
                {
                    port = int.Parse(ipAddress.Substring(idx + 1));
                    ipAddress = ipAddress.Substring(0, idx);
                }
                var parsedIpAddress = IPAddress.Parse(ipAddress);
                ipEndPoint = new IPEndPoint(parsedIpAddress, port);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Log Exception stack trace in Logger File
                Logger.WriteLog(Logger.LogType.Error, ex);
                // A port outside 0 to 65535 is rethrown as ValueOutOfRange, while badly formed
                // text becomes InvalidParameter.
                throw new ValueOutOfRange("Invalid Value: " + ipAddress + Environment.NewLine + ex.Message);
            }
            catch (FormatException ex)
            {
                // LOg the Exception stack trace in Logger File
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw new InvalidParameter("Invalid Value: " + ipAddress + Environment.NewLine + ex.Message);
            }
            // log the exception stack trace to Logger file
            catch (Exception e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
                // Any other exception is logged and rethrown unchanged.
                throw;
            }
            return ipEndPoint;
        }
        
        /// <summary>
        /// Utility Function to convert the IP Address in string format
        /// to mac address.
        /// </summary>
        /// <param name="aPeerMacAddress">Ip Address in a string format.</param>
        /// <param name="udpPort">Default UDP Port.</param>
        /// <returns>Mac Address Octet String.</returns>
        public static BACnet_OctetString ParseMacAddress(string aPeerMacAddress, uint udpPort)
        {
            var peerMacAddress = IpEndPointToMacAddress(ParseIpEndPoint(aPeerMacAddress, udpPort));
            if (peerMacAddress == null)
            {
                return null;
            }
            // The declared size is set to the length actually written, 6 for an IPv4 endpoint.
            peerMacAddress.SetSize(peerMacAddress.GetLength());
            return peerMacAddress;
        }
        #endregion
    }
}
