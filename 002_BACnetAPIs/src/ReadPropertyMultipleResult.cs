/*
 * Represents a ReadPropertyMultiple response in both directions. The request-based constructors
 * validate a received ReadPropertyMultiple request and copy its ObjectsToRead. Depending on the
 * constructor, they then build a complex-ack PDU, or record an abort reason, a reject reason or
 * error details. GetResponseData works the other way: it walks the raw ack buffer object by
 * object, building ObjectList entries whose PropertyList items hold a decoded value, a raw buffer
 * or a per-property error. Any decoding failure or exception switches ResponseType to
 * InvalidPacket and records the invoke ID and reason instead of filling Ack. PrepareAckResponse
 * maps the request's object and property lists onto the encoded ack structure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Response of ReadPropertyMultiple.
    /// 
    /// Normal: ResponseType.Ack (Ack)
    /// Reject: ResponseType.Reject (RejectReason)
    /// Abort:  ResponseType.Abort  (AbortReason)
    /// Error:  ResponseType.Error  (Error)
    /// </summary>
    public class ReadPropertyMultipleResult : Response
    {
        /// <summary>
        /// Objects decoded from a received ack, each with its property list; assigned only when
        /// decoding finishes with ResponseType still Ack.
        /// </summary>
        public List<ObjectList> Ack { get; set; }

        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Set from the received request by every request-based constructor; it refers to the
        /// request's own list.
        /// </summary>
        public List<ObjectList> ObjectsToRead { get; set; }

        /// <summary>
        /// Response of ReadPropertyMultiple request.
        /// </summary>
        /// <param name="resultReceived"></param>
        /// <param name="getRawResponseInResult">True if raw response is requested, false otherwise</param>
        public ReadPropertyMultipleResult(BACnet_Pdu resultReceived, bool getRawResponseInResult, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice) : base(resultReceived, serviceChoice)
        {
            // Only the base Receive runs here, so Ack and Error stay unset until GetResponseData
            // is called with the same PDU.
            Receive();
        }

        /// <summary>
        /// Create a response with Ack (list of object(s) and its property identifiers(s))
        /// </summary>
        /// <param name="requestReceived">Request the response is made for</param>
        public ReadPropertyMultipleResult(IRequest requestReceived) : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
        {
            // Validation runs first, so a request with the wrong service choice or type throws
            // InvalidRequestParam before any PDU is built.
            InitiatePropertiesWithInputRequest(requestReceived);

            // The cast cannot give null here, because the validation above already threw for
            // anything that is not a ReadPropertyMultiple.
            ReadPropertyMultiple convertedRequestReceived = requestReceived as ReadPropertyMultiple;
            BACnet_ReadPropertyMultipleAck ack = PrepareAckResponse(convertedRequestReceived);

            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
            // The prepared ack is attached to the base ResponsePdu as a complex-ack carrying the
            // ReadPropertyMultiple service.
            ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetReadPropertyMultiple(ack);
        }

        public ReadPropertyMultipleResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason) : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
        {
            InitiatePropertiesWithInputRequest(requestReceived);

            // Abort and reject responses only store the reason on the base properties; no ack body
            // is prepared.
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public ReadPropertyMultipleResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason) : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
        {
            InitiatePropertiesWithInputRequest(requestReceived);

            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        public ReadPropertyMultipleResult(IRequest requestReceived, BACnet_Error errorDetails) : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
        {
            InitiatePropertiesWithInputRequest(requestReceived);

            // The error details end up in two places: this class's Error, set from errorDetails,
            // and base.Error under the ReadPropertyMultiple choice.
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);

            base.Error = new BACnetErrors();
            base.Error.SetBACnetReadPropertyMultiple(errorDetails);
        }

        /// <summary>
        /// Parse ReadPropertyMultiple response pdu.
        /// On success, "Ack" contains the object list with property identifier(s)
        /// </summary>
        /// <param name="resultReceived"></param>
        /// <returns>API response status</returns>
        public FenreTecStatus GetResponseData(BACnet_Pdu resultReceived, bool getRawResponseInResult)
        {
            // Status stays Ok for response types other than Ack, and for an Error response that
            // reads without throwing.
            FenreTecStatus status = FenreTecStatus.Ok;
            try
            {
                if (ResponseType == ResponseType.Ack)
                {
                    List<ObjectList> objectWithPropertyList = new List<ObjectList>();
                    // The outer loop runs while bytes remain, taking one object per pass.
                    BACnet_Buffer buffer = resultReceived.RawPacketPdu.Buffer;
                    while (buffer.GetLength() > 0)
                    {
                        BACnet_ObjectIdentifier objIdentifier = new BACnet_ObjectIdentifier();
                        // The object identifier is decoded with tag 0; on failure the inner block
                        // is skipped and the status check below ends decoding.
                        status = buffer.DecodePer(objIdentifier, 0);
                        if (status == FenreTecStatus.Ok)
                        {
                            ObjectList objectIdentifier = new ObjectList { ObjectIdentifier = objIdentifier };
                            List<PropertyList> propertyList = new List<PropertyList>();

                            byte openingTagValue = buffer.GetByte(0);
                            // Properties are read only when the next byte is 30; that byte is
                            // dropped, then property entries are read until a byte 31 ends this
                            // object's list.
                            if (openingTagValue == 30)
                            {
                                buffer.ShiftByte();

                                while (true)
                                {
                                    openingTagValue = buffer.GetByte(0);
                                    if (openingTagValue == 31)
                                    {
                                        // An object is added to the result only on reaching byte
                                        // 31, so an object whose property loop breaks early is
                                        // never added.
                                        objectIdentifier.AllPropertyList = propertyList;
                                        objectWithPropertyList.Add(objectIdentifier);
                                        buffer.ShiftByte();  //Closing tag of objList

                                        break;
                                    }

                                    BACnet_PropertyIdentifier propertyIdenf = new BACnet_PropertyIdentifier();
                                    // The property identifier uses tag 2; a failure breaks out
                                    // with a non-Ok status, which makes the whole packet invalid.
                                    status = buffer.DecodePer(propertyIdenf, 2);
                                    if (status != FenreTecStatus.Ok)
                                    {
                                        break;
                                    }

                                    PropertyList eachProperty = new PropertyList { PropertyIdentifier = propertyIdenf };

                                    BACnet_Unsigned propArrIndex = new BACnet_Unsigned();
                                    // The array index is optional: a failed decode with tag 3 is
                                    // not treated as an error and just leaves PropertyArrayIndex
                                    // null.
                                    eachProperty.PropertyArrayIndex = (buffer.DecodePer(propArrIndex, 3) == FenreTecStatus.Ok) ? propArrIndex.GetUInt32Value() : (uint?)null;

                                    // The next tag decides what the entry holds: tag type 6 with
                                    // number 5 is a per-property error, type 6 with number 4 is a
                                    // value, and anything else fails the packet.
                                    TagInfo tagInfo = buffer.GetTagInfo();
                                    if (tagInfo.TagType == 6 && tagInfo.TagNum == 5)
                                    {
                                        BACnet_Error errInProperty = new BACnet_Error();
                                        buffer.DecodePer(errInProperty, (uint)tagInfo.TagNum);

                                        eachProperty.ErrorInReadingProperty = errInProperty;
                                        // The error is stored both as ErrorInReadingProperty and
                                        // as PropertyValue; PrepareAckResponse checks
                                        // ErrorInReadingProperty to encode it as an access error.
                                        eachProperty.PropertyValue = errInProperty;
                                    }
                                    else if (tagInfo.TagType == 6 && tagInfo.TagNum == 4)
                                    {
                                        if (getRawResponseInResult == true)
                                        {
                                            // In raw mode the bytes enclosed by tag 4 are kept
                                            // undecoded as a BACnet_Buffer, and PropertyDataType
                                            // is left unset.
                                            BACnet_Buffer rawBuffer = buffer.GetRawInEnclosedTag(0, 4);

                                            eachProperty.PropertyValue = rawBuffer;
                                        }
                                        else
                                        {
                                            // Otherwise the value's type is looked up from the
                                            // object type and property identifier, and then
                                            // decoded from tag 4.
                                            ObjectASN1 propertyValue = Helper.GetDataTypeInstance(objIdentifier.ObjectType, propertyIdenf) as ObjectASN1;

                                            status = buffer.DecodePer(propertyValue, 4);
                                            if (status != FenreTecStatus.Ok)
                                            {
                                                break;
                                            }

                                            eachProperty.PropertyValue = propertyValue;
                                            // PropertyDataType is the short CLR type name of the
                                            // decoded value.
                                            eachProperty.PropertyDataType = propertyValue.GetType().Name;
                                        }
                                    }
                                    else
                                    {
                                        // Any other tag is not an error or a value, so it fails
                                        // the whole packet.
                                        status = FenreTecStatus.OperationUnsuccessful;
                                        break;
                                    }

                                    propertyList.Add(eachProperty);
                                }
                            }
                        }

                        // A non-Ok status from this object, including a failed object identifier
                        // decode, marks the response InvalidPacket and stops the outer loop;
                        // objects already decoded are then discarded because Ack is not assigned.
                        if (status != FenreTecStatus.Ok)
                        {
                            ResponseType = ResponseType.InvalidPacket;

                            // The invoke ID for an invalid packet is taken from the complex-ack
                            // header of the received PDU.
                            InvokeId = (uint?)resultReceived.ComplexAckPdu.InvokeId.Value;
                            InvalidPacketReason = FenreTecStatus.InvalidResponse;
                            BACnetLogger.Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture, "ReadPropertyMultipleResult: RPM Ack decoding failed status: {0}", status));

                            break;                              // Invalid packet
                        }
                    }

                    // Ack is assigned only if no failure changed ResponseType during decoding.
                    if (ResponseType == ResponseType.Ack)
                    {
                        Ack = objectWithPropertyList;
                    }
                }
                else if (ResponseType == ResponseType.Error)
                {
                    // For an Error response, the details come from the ReadPropertyMultiple choice
                    // of the error PDU.
                    Error = resultReceived.GetBACnetErrorPdu().GetBACnetError().ReadPropertyMultiple;
                }
            }
            catch (Exception ex)
            {
                // An exception, for example from a missing PDU part, gets the same InvalidPacket
                // treatment, with status OperationUnsuccessful.
                ResponseType = ResponseType.InvalidPacket;
                InvokeId = (uint?)resultReceived.ComplexAckPdu.InvokeId.Value;
                InvalidPacketReason = FenreTecStatus.InvalidResponse;
                status = FenreTecStatus.OperationUnsuccessful;

                BACnetLogger.Logger.WriteAsErrorLog(ex.Message);       // Log exception if the response is invalid and not handled
            }

            return status;
        }

        private void InitiatePropertiesWithInputRequest(IRequest requestReceived)
        {
            // Throws before the cast below if the request is of the wrong service or type, so
            // convRequestReceived is never null afterwards.
            ValidateServiceRequest(requestReceived);

            ReadPropertyMultiple convRequestReceived = requestReceived as ReadPropertyMultiple;

            ObjectsToRead = convRequestReceived.ObjectsToRead;
        }

        /// <summary>
        /// List of properties for each object in request.
        /// </summary>
        /// <param name="inputRequest"></param>
        /// <returns></returns>
        private BACnet_ReadPropertyMultipleAck PrepareAckResponse(ReadPropertyMultiple inputRequest)
        {
            BACnet_ReadPropertyMultipleAck readPropertyMultipleAck = new BACnet_ReadPropertyMultipleAck();

            BACnet_ReadPropertyMultipleAckListOfReadAccessResults readAccessResults = readPropertyMultipleAck.GetBACnetListOfReadAccessResults();
            // Starts from an empty array; each requested object then pushes one read-access
            // result, visited in request order.
            readAccessResults.SetValue(new BACnet_ReadPropertyMultipleAckListOfReadAccessResults[0]);

            foreach (ObjectList eachObject in inputRequest.ObjectsToRead)
            {
                List<ObjectASN1> resultElements = new List<ObjectASN1>();

                BACnet_ObjectIdentifier objectIdf = eachObject.ObjectIdentifier;
                BACnet_ReadAccessResult readAccessResult = new BACnet_ReadAccessResult();
                readAccessResult.SetBACnetObjectIdentifier(objectIdf);                  // Add object identifier

                // Each requested property becomes one result element carrying its identifier and
                // its optional array index.
                foreach (PropertyList eachProperty in eachObject.AllPropertyList)
                {
                    BACnet_ReadAccessResultListOfResultsElement listOfResultsElement = new BACnet_ReadAccessResultListOfResultsElement();
                    listOfResultsElement.SetBACnetPropertyIdentifier(eachProperty.PropertyIdentifier);
                    listOfResultsElement.SetBACnetPropertyArrayIndex(eachProperty.PropertyArrayIndex);

                    // A property with an ErrorInReadingProperty is encoded as an access error
                    // instead of a value, mirroring how decoding stores errors.
                    if (eachProperty.ErrorInReadingProperty != null)
                    {
                        listOfResultsElement.GetBACnetReadResult().SetBACnetPropertyAccessError(eachProperty.ErrorInReadingProperty);
                    }
                    else
                    {
                        listOfResultsElement.GetBACnetReadResult().SetBACnetPropertyValue(eachProperty.PropertyValue);
                    }

                    resultElements.Add(listOfResultsElement);
                }

                // The element list is turned into an array only after all of the object's
                // properties are added.
                readAccessResult.SetBACnetListOfResults(resultElements.ToArray());       // Set to object identifier
                readAccessResults.PushElement(readAccessResult);
            }

            return readPropertyMultipleAck;
        }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            ReadPropertyMultiple convRequestReceived = requestReceived as ReadPropertyMultiple;

            // The service choice is checked before the type, and either mismatch throws
            // InvalidRequestParam.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (convRequestReceived == null)
            {
                throw new InvalidRequestParam("Request is not of type: ReadPropertyMultiple");
            }
        }
    }
}
