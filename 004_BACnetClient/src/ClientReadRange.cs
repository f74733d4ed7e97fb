namespace BACnet.Client
{
    #region Using Directives

    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class "ClientReadRange"
    /// </summary>
    public class ClientReadRange : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected ObjectASN1 property;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice remoteDevice;

        /// <summary>
        ///     Object that is used in request
        /// </summary>
        protected AbstractObject remoteObject;

        /// <summary>
        ///     Constructor for ClientReadRange-Class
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
        protected ClientReadRange(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // The local device is kept so later steps can reach it; this.request must be created
            // in the constructor because every SetParameters call reads its service request.
            this.localDevice = device;
            // The PDU is tagged READ_RANGE here, so GetBACnetReadRange in SetParameters finds the
            // matching service request body.
            this.request = this.localDevice.NewBACnetConfirmedRequestPdu(
                aSrcAddress,
                aDstAddress,
                BACnet_ConfirmedServiceChoice.EnumChoice.ReadRange,
                aApduConf);
        }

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
        ///     new initialized ClientReadRange-Object
        /// </returns>
        public static ClientReadRange NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // This goes through the protected constructor, so callers always get a request whose
            // PDU already carries the READ_RANGE choice.
            ClientReadRange ldu = new ClientReadRange(aSrcAddress, aDstAddress, device, aApduConf);
            return ldu;
        }

        /// <summary>
        ///     <para>
        ///         write Data to Request Data element to send
        ///     </para>
        ///     <para>
        ///         These data are sent when remote device answers
        ///         This call back is made when
        ///         a positive ack and maybe a positive ack serv is received
        ///     </para>
        /// </summary>
        /// <param name="objectIdentifier">
        ///     identifier of the device object that
        ///     shall be sent in the read range request
        /// </param>
        /// <param name="propertyIdentifier">
        ///     identifier of the property that
        ///     should be sent in the read range request
        /// </param>
        /// <param name="propertyArrayIndex">
        ///     index identifier of the property that
        ///     should be sent in the read range request, can be null
        /// </param>
        /// <param name="range">
        ///     range of valid index identifier of the property that
        ///     should be sent in the read range request, can be null
        /// </param>
        /// <exception cref="BACnetException" >
        ///     if parameters are wrong or missing
        /// </exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetInvokeId" />
        /// <seealso cref="BACnet_ReadRangeRequest.SetBACnetObjectIdentifier" />
        /// <seealso cref="BACnet_ReadRangeRequest.SetBACnetPropertyIdentifier" />
        /// <seealso cref="BACnet_ReadRangeRequest.SetBACnetPropertyArrayIndex" />
        /// <seealso cref="BACnet_ReadRangeRequest.SetBACnetRange" />
        public void SetParameters(BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier, uint? propertyArrayIndex, BACnet_ReadRangeRequestRange range)
        {
            // Each call fetches the same service request from this.request, so repeated calls
            // overwrite the fields instead of adding new ones.
            BACnet_ReadRangeRequest readRange = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetReadRange();

            readRange.SetBACnetObjectIdentifier(objectIdentifier);
            readRange.SetBACnetPropertyIdentifier(propertyIdentifier);
            // The array index and the range are nullable and are passed on as they are, so a null
            // leaves that optional field for the data model to handle.
            readRange.SetBACnetPropertyArrayIndex(propertyArrayIndex);
            readRange.SetBACnetRange(range);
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
            // A positive acknowledgement is reported as handled without reading
            // aConfirmedServiceAck, so any returned items are not stored by this class.
            return true;
        }

        #endregion
    }
}
