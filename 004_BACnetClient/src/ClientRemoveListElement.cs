namespace BACnet.Client
{
    #region Using Directives

    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class ClientRemoveListElement 
    /// </summary>
    public class ClientRemoveListElement : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///         your arguments to be supplied to implementer for delegating
        /// </summary>
        protected object args;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected ObjectASN1 property;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice remoteDevice;

        /// <summary>
        ///     Object that should be removed if <code>property</code> is set
        /// </summary>
        protected AbstractObject remoteObject;

        /// <summary>
        /// <para>
        ///     delegate that the implementer supplies and which
        ///     will be executed or delegated when the appropriate
        ///     acknowledgement will be received for the Request
        /// </para>
        /// <para>
        ///     if this delegate is not supplied, a standard procedure,
        ///     which is implemented in the calling class will be
        ///     delegated
        /// </para>
        /// </summary>
        protected RemoveListElementAckDelegate removeListElementAckDelegate;

        /// <summary>
        ///     Constructor for ClientRemoveListElement-Class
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
        protected ClientRemoveListElement(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // With a null destination no PDU is built and this.request stays null, so
            // SetParameters would then fail; device is not stored in this.localDevice here.
            if (aDstAddress != null)
                this.request = device.NewBACnetConfirmedRequestPdu(
                    aSrcAddress,
                    aDstAddress,
                    BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement,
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
        public static ClientRemoveListElement NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // Callers must give a destination address, because the constructor builds the PDU only
            // when aDstAddress is not null.
            return new ClientRemoveListElement(aSrcAddress, aDstAddress, device, aApduConf);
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
        /// <param name="listOfElements">
        ///     ListOfElements
        /// </param>
        /// <param name="propArrayIndex">
        ///     is only set if index in the list is set
        /// </param>
        /// <exception cref="BACnetException">if parameters are wrong or missing</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_RemoveListElementRequest.SetBACnetObjectIdentifier" />
        /// <seealso cref="BACnet_RemoveListElementRequest.SetBACnetPropertyIdentifier" />
        /// <seealso cref="BACnet_RemoveListElementRequest.SetBACnetPropertyArrayIndex" />
        /// <seealso cref="BACnet_RemoveListElementRequest.SetBACnetListOfElements" />
        public void SetParameters(BACnet_ObjectIdentifier objId, BACnet_PropertyIdentifier propId, BACnet_Any listOfElements, uint? propArrayIndex)
        {
            // The REMOVE_LIST_ELEMENT body comes from the PDU made in the constructor and is
            // filled field by field below.
            BACnet_RemoveListElementRequest writeList = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetRemoveListElement();

            // A null object identifier is skipped, so the field keeps whatever value it already
            // had.
            if (objId != null)
            {
                writeList.SetBACnetObjectIdentifier(objId);
            }

            writeList.SetBACnetPropertyIdentifier(propId);
            // The array index is set only when one is given, so the optional field is left out of
            // the request otherwise.
            if (propArrayIndex != null)
                writeList.SetBACnetPropertyArrayIndex(propArrayIndex);
            // The list of elements is always written, null included, because it holds the entries
            // to remove.
            writeList.SetBACnetListOfElements(listOfElements);
        }

        #region Overrides of AbstractInitiateConfirmedService

        /// <summary>
        /// <para>
        ///     {@inheritDoc} 
        /// </para>
        /// <para>
        ///     calls delegate if supplied,
        ///     otherwise delegates to standard implementation
        /// </para>
        /// </summary>
        /// <param name="aOutgoingRequest">
        ///     <see cref="ApduOutgoingData"/>
        /// </param>
        /// <param name="aConfirmedServiceAck">
        ///     <see cref="BACnet_ConfirmedServiceAck"/>
        /// </param>
        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // Without a delegate the base class handles the acknowledgement; the delegate replaces
            // that handling completely.
            if (this.removeListElementAckDelegate == null)
            {
                return base.DataConfirmAck(aOutgoingRequest, aConfirmedServiceAck);
            }

            // The delegate gets the remote device and the caller's args as an object array, with
            // null as the second argument; a nak adds aError to the array.
            this.removeListElementAckDelegate(
                new object[] { this.remoteDevice, this.args },
                null);
            return true;
        }

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        /// <param name="aOutgoingRequest">
        ///     <see cref="ApduOutgoingData"/>
        /// </param>
        /// <param name="aError">
        ///     <see cref="BACnetErrors"/>
        /// </param>
        protected override bool DataConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            // A negative acknowledgement is also passed to the base class when no delegate is set.
            if (this.removeListElementAckDelegate == null)
            {
                return base.DataConfirmNak(aOutgoingRequest, aError);
            }

            // The same delegate runs on a nak as on an ack, with aError added to the object array so
            // the failure can be told apart.
            this.removeListElementAckDelegate(
                new object[] { this.remoteDevice, this.args, aError },
                null);
            return true;
        }

        #endregion
    }
}
