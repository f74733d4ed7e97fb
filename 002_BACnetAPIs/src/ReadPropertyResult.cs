/*
 * Represents a ReadProperty reply in two directions: built from a received PDU on the client side,
 * or built from a request plus an outcome (value, abort, reject or error) to be sent back. The
 * received-PDU constructor lets the base Response take the PDU, calls Receive, then
 * GetResponseData fills Error or Ack. The outcome constructors first check that the request is a
 * ReadProperty with the matching service choice, then copy its object, property and array index.
 * Ack holds either a typed ASN.1 value or, when raw output is asked for, an encoded buffer.
 */
using BACnetDataModel;
using BACnetLogger;
using System;

namespace BACnetAPIs
{
    public class ReadPropertyResult : Response
    {
        /// <summary>
        /// Receive runs first; GetResponseData then branches on ResponseType and, for errors, reads
        /// the error held by the base class.
        /// </summary>
        public ReadPropertyResult(BACnet_Pdu resultReceived, bool getRawResponseInResult,
            BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            GetResponseData(resultReceived, getRawResponseInResult);
        }

        /// <summary>
        /// Builds an Ack response that carries propertyValue, echoing the request's object,
        /// property and array index in the ack data. InitiatePropertiesWithInputRequest validates
        /// the request before the cast result is used.
        /// </summary>
        public ReadPropertyResult(IRequest requestReceived, IDataTypeObject propertyValue)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
        {
            InitiatePropertiesWithInputRequest(requestReceived);

            var httpRequest = requestReceived as ReadProperty;

            var ackData = new BACnet_ReadPropertyAck();
            ackData.SetBACnetPropertyIdentifier(httpRequest.PropertyIdentifier);
            ackData.SetBACnetPropertyArrayIndex(httpRequest.PropertyArrayIndex);
            ackData.SetBACnetPropertyValue(propertyValue);
            ackData.SetBACnetObjectIdentifier(httpRequest.ObjectIdentifier);

            var request = new BACnet_ConfirmedRequestPdu();

            ResponsePdu.SetBACnetComplexAckPdu(request).SetBACnetReadProperty(ackData);
        }

        public ReadPropertyResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
        {
            InitiatePropertiesWithInputRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public ReadPropertyResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
        {
            InitiatePropertiesWithInputRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Keeps two copies of the error: this class's Error, a new BACnet_Error set from
        /// errorDetails, and the base class's BACnetErrors, which stores errorDetails under its
        /// ReadProperty entry.
        /// </summary>
        public ReadPropertyResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
        {
            InitiatePropertiesWithInputRequest(requestReceived);
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetReadProperty(errorDetails);
        }

        /// <summary>
        /// A typed value or an encoded buffer; it stays null when the reply was not an Ack, when it
        /// held no ReadProperty ack, or when the result came from an outcome constructor.
        /// </summary>
        public IDataTypeObject Ack { get; set; }

        public BACnet_Error Error { get; set; }

        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        public uint? PropertyArrayIndex { get; set; }

        /// <summary>
        /// Filled in by ReadProperty from Helper.GetDataTypeFullName; this class never sets it.
        /// </summary>
        public string PropertyDataType { get; set; }

        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }

        private void GetResponseData(BACnet_Pdu resultReceived, bool getRawResponseInResult)
        {
            // The error is copied only when the PDU actually carries an error PDU. Other response
            // types, such as abort or reject, leave both Error and Ack unset.
            if ((ResponseType == ResponseType.Error) && (resultReceived.ErrorPdu != null))
            {
                Error = base.Error.ReadProperty;
            }
            else if (ResponseType == ResponseType.Ack)
            {
                var readPropertyAck = resultReceived.GetBACnetComplexAckPdu().ServiceAck.ReadProperty;
                if (readPropertyAck == null)
                {
                    return;
                }

                // Raw mode encodes the property value back into a BACnet_Buffer with EncodePer. A
                // status other than Ok is logged and raised as InvalidResponseValue.
                if (getRawResponseInResult)
                {
                    var apduBuffer = BACnet_Buffer.NewBuffer();
                    var status = apduBuffer.EncodePer(readPropertyAck.PropertyValue);
                    if (status != FenreTecStatus.Ok)
                    {
                        Logger.WriteLog(Logger.LogType.Error, "Invalid Property Value ParameterProperty Value = " +
                                                              readPropertyAck.PropertyValue + "FenreTecStatus=" +
                                                              status);
                        throw new InvalidResponseValue();
                    }
                    Ack = apduBuffer;
                }
                else
                {
                    GetValueInSpecificDatatype(readPropertyAck);
                }
            }
        }

        /// <summary>
        /// Looks up the expected data type for the object type and property. Array index 0 returns
        /// the array length, so an unsigned is used instead; reading index 0 of a 10-element array
        /// yields an unsigned 10. If SetValue throws, the exception is logged and the undecoded
        /// PropertyValue is used, unless it is null, in which case the typed object stays. With no
        /// known type, the raw value is used as is.
        /// </summary>
        private void GetValueInSpecificDatatype(BACnet_ReadPropertyAck rpAck)
        {
            var objectAsn1 = Helper.GetDataTypeInstance(rpAck.ObjectIdentifier.ObjectType, rpAck.PropertyIdentifier) as ObjectASN1;

            if (objectAsn1 != null)
            {
                try
                {
                    if ((rpAck.PropertyArrayIndex.HasValue) && (rpAck.PropertyArrayIndex.Value == 0))
                    {
                        objectAsn1 = new BACnet_Unsigned();
                    }
                    
                    objectAsn1.SetValue(rpAck.PropertyValue);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex);
                    if (!Helper.IsNull(rpAck.PropertyValue))
                    {
                        objectAsn1 = rpAck.PropertyValue;
                    }
                }
            }
            else
            {
                objectAsn1 = rpAck.PropertyValue;
            }

            Ack = objectAsn1;
        }

        /// <summary>
        /// Validation runs first, so the cast below cannot be null when the fields are copied.
        /// </summary>
        private void InitiatePropertiesWithInputRequest(IRequest requestReceived)
        {
            ValidateServiceRequest(requestReceived);
            var readPropertyReq = requestReceived as ReadProperty;
            ObjectIdentifier = readPropertyReq.ObjectIdentifier;
            PropertyArrayIndex = readPropertyReq.PropertyArrayIndex;
            PropertyIdentifier = readPropertyReq.PropertyIdentifier;
        }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var readPropertyReq = requestReceived as ReadProperty;
            // The service choice is compared before the type check, so a request that fails both
            // reports "Invalid service request".
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            if (readPropertyReq == null)
            {
                throw new InvalidRequestParam("Request is not of type: ReadProperty");
            }
        }
    }
}
