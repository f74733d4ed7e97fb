/*
 * Result codes reported by the stack; Ok is 0 and every other value is a failure. Request wrappers
 * read a request's Status and map Ok to a normal return, six codes to specific exceptions, and any
 * other value to a generic CantSend that carries the status name.
 */
namespace BACnetDataModel
{
    /*-------------------------------------------------------------------------*/
    //   Enumérations

    public enum FenreTecStatus
    {
        Ok = 0,
        InconsistentTag = 1,
        ObjectCantBeNull = 2,
        UnsupportedObjectAsnType = 3,
        UnsupportedApplicationTag = 4,
        LengthMismatch = 5,
        UndefinedValue = 6,
        UnknownError = 7,
        InvalidIoControlRequest = 8,
        StackNotInitialized = 9,
        MalformedBvllRequest = 10,
        OperationUnsuccessful = 11,
        CannotSendRequest = 12,
        InvalidPortId = 13,
        UnsupportedOperation = 14,
        DnetUnreachable = 15,
        DnetUnconfigured = 16,
        PortInProgress = 17,
        PortBindFailed = 18,
        FdConnectionFailed = 19,
        InvalidPduType = 20,
        InvalidParameter = 21,
        DccDisabled = 22,
        InvalidResponse = 23,
        ApduTooLong = 24,
        DnetIsLocal = 25,
        /// <summary>
        /// The values are explicit and sequential; a code added after TsmNotFound falls into the
        /// CantSend default of the status switches unless it is given its own case there.
        /// </summary>
        TsmNotFound = 26
    }

    /*-------------------------------------------------------------------------*/
}
