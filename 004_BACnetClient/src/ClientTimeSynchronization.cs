namespace BACnet.Client
{
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    /// <summary>
    /// BACnet Unconfirmed Class TimeSynchronization
    /// </summary>
    public class ClientTimeSynchronization : InitiateUnconfirmedService
    {
        /// <summary>
        /// Constructor for Class TimeSynchronization
        /// </summary>
        /// <param name="request">
        ///    <see cref="ApduOutgoingData" />
        /// </param>
        /// <param name="isUtcRequest">
        ///    if UTC time synchronization
        /// </param>
        private ClientTimeSynchronization(ApduOutgoingData request, bool isUtcRequest) 
            : base(request, isUtcRequest ? BACnet_UnconfirmedServiceChoice.EnumChoice.UtcTimeSynchronization : BACnet_UnconfirmedServiceChoice.EnumChoice.TimeSynchronization )
        {
        }

        /// <summary>
        ///     Create a new local "outgoing" Unconfirmed Request of the Service-Type TimeSynchronyzationRequest
        ///     see also
        ///     <seealso cref="AbstractLocalDevice.NewRequest_TimeSynchronization"/>
        /// </summary>
        /// <param name="aSrcAddress">
        ///     the Source-Address of your Request.
        /// </param>
        /// <param name="aDstAddress">
        ///     the Destination-Address of your Request.
        /// </param>
        /// <param name="localDevice">
        ///     requesting <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="time">
        ///     the current time for synchronization
        /// </param>
        /// <param name="isUtcRequest">
        ///     is true if the service UTC-time synchronization is requested
        /// </param>
        /// <returns>
        ///     The Client Request
        ///     != null
        /// </returns>
        public static ClientTimeSynchronization NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice localDevice, BACnet_DateTime time, bool isUtcRequest)
        {
            // Each branch builds its own PDU because the service choice, and so the body type,
            // depends on isUtcRequest.
            ClientTimeSynchronization request;

            if (isUtcRequest)
            {
                ApduOutgoingData bODpdu = localDevice.NewBACnetUnconfirmedRequestPdu(
                    aSrcAddress,
                    aDstAddress,
                    BACnet_UnconfirmedServiceChoice.EnumChoice.UtcTimeSynchronization);

                // The flag must match the choice used for the PDU, since the base constructor
                // picks the service choice from it.
                request = new ClientTimeSynchronization(bODpdu, true);
                // set local data for serving this type of pdu
                BACnet_UtcTimeSynchronizationRequest timeSynchronization = bODpdu.GetBACnetUnconfirmedRequestPdu()
                    .GetBACnetServiceRequest()
                    .GetBACnetUtcTimeSynchronization();
                // The same time object is assigned to the body, not copied here.
                timeSynchronization.Time = time;
            }
            else
            {
                ApduOutgoingData bODpdu = localDevice.NewBACnetUnconfirmedRequestPdu(
                    aSrcAddress,
                    aDstAddress,
                    BACnet_UnconfirmedServiceChoice.EnumChoice.TimeSynchronization);

                // The false flag matches the TIME_SYNCHRONIZATION choice used to build this PDU.
                request = new ClientTimeSynchronization(bODpdu, false);
                // set local data for serving this type of pdu
                BACnet_TimeSynchronizationRequest timeSynchronization = bODpdu.GetBACnetUnconfirmedRequestPdu()
                    .GetBACnetServiceRequest()
                    .GetBACnetTimeSynchronization();
                timeSynchronization.Time = time;
            }

            return request;
        }
    }
}
