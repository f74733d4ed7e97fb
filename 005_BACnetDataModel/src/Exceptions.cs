#region Bacnet Datamodel

using System; 

#region General exceptions
/// <summary>
/// Thrown for a service the stack does not recognize. The parameterless form carries the default
/// Exception message.
/// </summary>
public class UnrecognizedService : Exception
{
    public UnrecognizedService(string message) : base(message)
    {
        
    }

    public UnrecognizedService()
    {
        
    }
}

#endregion

#region Stack Exceptions

/// <summary>
/// Stack has been already initialized
/// </summary>
public class StackAlreadyInitialized : Exception
{
    public StackAlreadyInitialized(string message) : base(message)
    {
    }

    public StackAlreadyInitialized()
        : base("Stack is already initialized")
    {
    }
}

/// <summary>
/// Stack is not initialized(use start function first)
/// </summary>
public class StackNotInitialized : Exception
{
    public StackNotInitialized(string message) : base(message)
    {
    }

    public StackNotInitialized()
        : base("Stack is not initialized")
    {
    }
}

/// <summary>
/// Local port is not available(it is either used by a different application or needs to stop first)
/// </summary>
public class PortNotAvailable : Exception
{
    public PortNotAvailable(string message) : base(message)
    {
    }

    public PortNotAvailable()
        : base("Local Port is not Available")
    {
    }
}

/// <summary>
/// Register as foreign device is in progress
/// </summary>
public class PortInProgress : Exception
{
    public PortInProgress(string message) : base(message)
    {
    }

    public PortInProgress()
        : base("Register as Foreign device is in progress")
    {
    }
}

/// <summary>
/// Foreign device is not able initialize
/// </summary>
public class FdConnectionFailed : Exception
{
    public FdConnectionFailed(string message) : base(message)
    {
    }

    public FdConnectionFailed()
        : base("Register as Foreign device has failed")
    {
    }
}

/// <summary>
/// Bind to port is not able initialize
/// </summary>
public class CantBindToPort : Exception
{
    public CantBindToPort(string message) : base(message)
    {
    }

    public CantBindToPort()
        : base("Bind to port has failed")
    {
    }
}

/// <summary>
/// Sending of request failed
/// </summary>
public class CantSend : Exception
{
    public CantSend(string message) : base(message)
    {
    }

    public CantSend()
        : base("Sending of request failed")
    {
    }
}

/// <summary>
/// Request(s) time out (no reply from destination or reply received after timeout period)
/// </summary>
public class RequestTimeout : Exception
{
    public RequestTimeout(string message) : base(message)
    {
    }

    public RequestTimeout()
        : base("Request is timedout")
    {
    }
}

/// <summary>
/// There is no TSM such ID
/// </summary>
public class TsmNotFound : Exception
{
    public TsmNotFound(string message) : base(message)
    {
    }

    public TsmNotFound()
        : base("Sending of request failed")
    {
    }
}

/// <summary>
/// Failure while Encoding
/// </summary>
public class EncodeException : Exception
{
    public EncodeException(string message) : base(message)
    {
    }
}

/// <summary>
/// Failure while Encoding
/// </summary>
public class EncodeFailure : Exception
{
    public EncodeFailure(string message) : base(message)
    {
    }

    public EncodeFailure()
        : base("Failure while Encoding")
    {
    }
}

/// <summary>
/// Failure while Decoding
/// </summary>
public class DecodeException : Exception
{
    public DecodeException(string message) : base(message)
    {
    }
}

/// <summary>
/// To inform that the message length is larger than the maximum APDU length supported
/// </summary>
public class ApduTooLong : Exception
{
    public ApduTooLong(string message) : base(message)
    {
    }

    public ApduTooLong()
        : base("Message length is larger than the maximum APDU length supported")
    {
    }
}

/// <summary>
/// The invalid assembly type
/// </summary>
public class InvalidAssembyType : Exception
{
    public InvalidAssembyType(string message) : base(message)
    {
    }

    public InvalidAssembyType()
        : base("The invalid assembly type")
    {
    }
}

/// <summary>
/// Invalid protocol type
/// </summary>
public class InvalidProtocolType : Exception
{
    public InvalidProtocolType(string message) : base(message)
    {
    }

    public InvalidProtocolType()
        : base("Invalid Protocol Type")
    {
    }
}

/// <summary>
/// The invalid DL constructor in set configuration
/// </summary>
public class InvalidSetConfigConstructor : Exception
{
    public InvalidSetConfigConstructor(string message) : base(message)
    {
    }

    public InvalidSetConfigConstructor()
        : base("The invalid DL constructor in set configuration")
    {
    }
}

/// <summary>
/// The invalid set configuration
/// </summary>
public class InvalidSetConfigParam : Exception
{
    public InvalidSetConfigParam(string message) : base(message)
    {
    }

    public InvalidSetConfigParam()
        : base("The invalid set configuration")
    {
    }
}

/// <summary>
/// The invalid MAC configuration
/// </summary>
public class InvalidDynamicMacConfiguration : Exception
{
    public InvalidDynamicMacConfiguration(string message) : base(message)
    {
    }

    public InvalidDynamicMacConfiguration()
        : base("Invalid dynamic MAC configuration for BCL")
    {
    }
}

/// <summary>
/// The DL of any node does not supports hub-function
/// </summary>
public class InvalidHubFunction : Exception
{
    public InvalidHubFunction(string message) : base(message)
    {
    }

    public InvalidHubFunction()
        : base("Maximum number of nodes assigned with MAC already")
    {
    }
}

/// <summary>
/// The indication message invalid parameter
/// </summary>
public class InvalidIndicationParam : Exception
{
    public InvalidIndicationParam(string message) : base(message)
    {
    }

    public InvalidIndicationParam()
        : base("The indication message invalid parameter")
    {
    }
}

/// <summary>
/// Invalid parameter
/// </summary>
public class InvalidParameter : Exception
{
    public InvalidParameter(string message) : base(message)
    {
    }

    public InvalidParameter()
        : base("Invalid parameter")
    {
    }
}

/// <summary>
/// The request has invalid parameter
/// </summary>
public class InvalidRequestParam : Exception
{
    public InvalidRequestParam(string message) : base(message)
    {
    }

    /// <summary>
    /// The default message ends at "Parameter name: " with no name after it; callers that want a
    /// name must use the message constructor.
    /// </summary>
    public InvalidRequestParam()
        : base("The request has invalid parameter: \n Parameter name: ")
    {
    }
}


/// <summary>
/// Unknown error occurred
/// </summary>
public class UnknownError : Exception
{
    public UnknownError(string message) : base(message)
    {
    }

    public UnknownError()
        : base("Unknown error occurred")
    {
    }
}

/// <summary>
/// Device communication control is not enabled
/// </summary>
public class DccNotEnabledException : Exception
{
    public DccNotEnabledException(string message) : base(message)
    {
    }

    public DccNotEnabledException()
        : base("Device communication control is not enabled")
    {
    }
}

#region BACnet reject reason
#region General reject reason

/// <summary>
/// Value is out of range and is used for sending switching bit values
/// </summary>
public class ValueOutOfRange : Exception
{
    public ValueOutOfRange(string message) : base(message)
    {
    }

    public ValueOutOfRange()
        : base("Value is out of range")
    {
    }
}

#endregion

#region Property access error (object class)

/// <summary>
/// The default message matches the protocol's error-code spelling, so it can be reported as it
/// stands.
/// </summary>
public class UnknownProperty : Exception
{
    public UnknownProperty(string message) : base(message)
    {
    }

    public UnknownProperty()
        : base("unknown-property")
    {
    }
}

/// <summary>
/// The default message uses the protocol's error-code spelling.
/// </summary>
public class PropertyIsNotAnArray : Exception
{
    public PropertyIsNotAnArray(string message) : base(message)
    {
    }

    public PropertyIsNotAnArray()
        : base("property-is-not-an-array")
    {
    }
}

#endregion

#region Resource access error

/// <summary>
/// Error reason sent in Response '.response' in case of some error
/// </summary>
public class InvalidResponseValue : Exception
{
    public InvalidResponseValue(string message) : base(message)
    {
    }

    public InvalidResponseValue()
        : base("The response has invalid value")
    {
    }
}

/// <summary>
/// The default message is "unknown-object", not text about an invalid identifier.
/// </summary>
public class InvalidObjectIdentifier : Exception
{
    public InvalidObjectIdentifier(string message) : base(message)
    {
    }

    public InvalidObjectIdentifier()
        : base("unknown-object")
    {
    }
} 

#endregion

#region Service access error

#endregion
#region APDU error

#region BACnet abort reason

/// <summary>
/// DNET is busy
/// </summary>
public class DnetBusy : Exception
{
    public DnetBusy(string message) : base(message)
    {
    }

    public DnetBusy()
        : base("DNET is busy")
    {
    }
}

/// <summary>
/// DNET is not configured
/// </summary>
public class DnetUnconfigured : Exception
{
    public DnetUnconfigured(string message) : base(message)
    {
    }

    public DnetUnconfigured()
        : base("DNET is unconfigured")
    {
    }
}

/// <summary>
/// DNET is not reachable
/// </summary>
public class DnetUnreachable : Exception
{
    public DnetUnreachable(string message) : base(message)
    {
    }

    public DnetUnreachable()
        : base("DNET is unreachable")
    {
    }
}


#endregion

#endregion
#endregion
#region Ethernet Exceptions
/// <summary>
/// Invalid address
/// </summary>
public class InvalidAddress : Exception
{
    public InvalidAddress(string message) : base(message)
    {
    }

    public InvalidAddress()
        : base("Invalid address")
    {
    }
}

/// <summary>
///Remote address has invalid retry timeout
/// </summary>
public class InvalidRetryTimeOut : Exception
{
    public InvalidRetryTimeOut(string message) : base(message)
    {
    }

    public InvalidRetryTimeOut()
        : base("Remote address has invalid retry timeout")
    {
    }
}
#endregion
#endregion
#endregion
