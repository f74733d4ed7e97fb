namespace BACnet.Client
{
    #region Using Directives


    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class ClientWriteProperty
    /// </summary>
    public class ClientWriteProperty : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice remoteDevice;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractObject remoteObject;

        /// <summary>
        ///     Constructor for ClientWriteProperty-Class
        /// </summary>
        /// <param name="aSrcAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aDstAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="device">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aApduConf">
        ///     <see cref="APDU_Config" />
        /// </param>
        protected ClientWriteProperty(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // With a null destination no PDU is built and this.request stays null, so
            // SetParameters would then fail.
            if (aDstAddress != null)
                this.request = device.NewBACnetConfirmedRequestPdu(
                    aSrcAddress,
                    aDstAddress,
                    BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty,
                    aApduConf);
        }

        #region Static Methods

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aSrcAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aDstAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="device">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aApduConf">
        ///     <see cref="APDU_Config" />
        /// </param>
        /// <returns>
        ///     the new request
        /// </returns>
        public static ClientWriteProperty NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientWriteProperty(aSrcAddress, aDstAddress, device, aApduConf);
        }

        #endregion

        /// <summary>
        /// <para>
        ///     write Data to RequestData element to send
        /// </para>
        /// <para>
        ///     These data are sent when remote device answers
        ///     This call back is made when a positive ack and maybe a positive ack serv is received
        /// </para>
        /// </summary>
        /// <param name="objId">
        ///     ObjectIdentifier to be sent in the Request
        /// </param>
        /// <param name="propId">
        ///     PropertyIdentifier to be sent in the Request
        /// </param>
        /// <param name="propValue">
        ///     PropertyValue to be sent in the Request
        /// </param>
        /// <param name="propArrayIndex">
        ///     PropertyArrayIndex to be sent in the Request
        /// </param>
        /// <param name="priority">
        ///     Priority to be sent in the Request
        /// </param>
        /// <exception cref="global::BACnetException">if parameters are wrong or missing</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_WritePropertyRequest.SetBACnetObjectIdentifier" />
        /// <seealso cref="BACnet_WritePropertyRequest.SetBACnetPropertyIdentifier" />
        /// <seealso cref="BACnet_WritePropertyRequest.SetBACnetPropertyArrayIndex" />
        /// <seealso cref="BACnet_WritePropertyRequest.SetBACnetPropertyValue" />
        /// <seealso cref="BACnet_WritePropertyRequest.SetBACnetPriority" />
        public void SetParameters(BACnet_ObjectIdentifier objId, BACnet_PropertyIdentifier propId, ObjectASN1 propValue, uint? propArrayIndex, byte? priority)
        {
            BACnet_WritePropertyRequest writeProp = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetWriteProperty();

            if (objId != null)
            {
                writeProp.SetBACnetObjectIdentifier(objId);
            }

            // The property identifier is always written, even when objId was null and skipped
            // above.
            writeProp.SetBACnetPropertyIdentifier(propId);

            // array index
            if (propArrayIndex != null)
            {
                // When an index is given and the value is an ArrayOf, a single element is sent
                // instead of the whole array.
                ArrayOf thisObject = propValue as ArrayOf;

                if (thisObject != null)
                {
                    // The index counts from one, as the array does, so index 3 picks the third
                    // element.
                    var arrayIndex = propArrayIndex - 1;
                    // If the index is past the end, the whole array is sent unchanged; the index
                    // is still written below.
                    if (arrayIndex < thisObject.GetLength())
                    {
                        propValue = thisObject.GetIndexValue(propArrayIndex);
                    }
                }

                writeProp.SetBACnetPropertyArrayIndex(propArrayIndex);
            }

            // The value goes out after any array reduction above, so it may be one element rather
            // than the value passed in.
            writeProp.SetBACnetPropertyValue(propValue);

            // A null priority is passed through, leaving the optional field out.
            writeProp.SetBACnetPriority(priority);
        }

        #region Overrides of AbstractInitiateConfirmedService

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        /// <param name="aOutgoingRequest">
        ///     <see cref="ApduOutgoingData"/>
        /// </param>
        /// <param name="aConfirmedServiceAck">
        ///     <see cref="BACnet_ConfirmedServiceAck"/>
        /// </param>
        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // A positive acknowledgement is reported as handled with no further action.
            return true;
        }

        /// <summary>
        /// <para>
        ///     {@inheritDoc} 
        /// </para>
        /// </summary>
        /// <param name="aOutgoingRequest">
        ///     <see cref="ApduOutgoingData"/>
        /// </param>
        /// <param name="aError">
        ///     <see cref="BACnetErrors"/>
        /// </param>
        protected override bool DataConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            // A negative acknowledgement also returns true and aError is not read, so the caller
            // does not see the error.
            return true;
        }

        #endregion
    }
}
