namespace BACnet.Client
{
    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    /// <summary>
    /// BACnet Unconfirmed Class UnconfirmedPrivateTransfer
    /// </summary>
    public class ClientUnconfirmedPrivateTransfer : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {
        /// <summary>
        /// Constructor for UnconfirmedPrivateTransfer-Class
        /// </summary>
        /// <param name="aRequest">
        ///    <see cref="ApduOutgoingData"/>
        /// </param>
        protected ClientUnconfirmedPrivateTransfer(ApduOutgoingData aRequest)
            : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedPrivateTransfer)
        {
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" /> requesting object
        /// </param>
        /// <param name="aServiceNumber">
        ///     The Service Number shall contain the vendor-defined code for the unconfirmed services
        /// </param>
        /// <param name="aServiceParameters">
        ///     <see cref="ObjectASN1" />
        /// </param>
        /// <param name="aVendorId">
        ///     <see cref="BACnet_Unsigned16" />
        /// </param>
        /// <returns>
        ///     new initialized UnconfirmedPrivateTransfer-Object
        /// </returns>
        public static ClientUnconfirmedPrivateTransfer NewRequest(AbstractLocalDevice aLocalDevice, uint aServiceNumber, ObjectASN1 aServiceParameters, uint aVendorId)
        {
            // A null source and a local-network destination are used, so this overload always
            // sends on the local network.
            return NewRequest(null, new BACnet_Address(BACnet_Address.LocalNetwork), aLocalDevice, aServiceNumber, aServiceParameters, aVendorId);
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aSourceAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aDestinationAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aServiceNumber">
        ///     The Service Number shall contain the vendor-defined code for the unconfirmed services
        /// </param>
        /// <param name="aServiceParameters">
        ///     <see cref="ObjectASN1" />
        /// </param>
        /// <param name="aVendorId">
        ///     <see cref="BACnet_Unsigned16" />
        /// </param>
        /// <returns>
        ///     <see cref="ClientUnconfirmedPrivateTransfer" />
        /// </returns>
        public static ClientUnconfirmedPrivateTransfer NewRequest(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice, uint aServiceNumber, ObjectASN1 aServiceParameters, uint aVendorId)
        {
            // The PDU is built first because both the service object and the body fields refer to
            // it.
            ApduOutgoingData request = aLocalDevice.NewBACnetUnconfirmedRequestPdu(
                aSourceAddress,
                aDestinationAddress,
                BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedPrivateTransfer);
            // The wrapper is created before the body is filled; it holds the same request, so the
            // writes below are part of what it sends.
            ClientUnconfirmedPrivateTransfer srvRequest = new ClientUnconfirmedPrivateTransfer(request);

            BACnet_UnconfirmedPrivateTransferRequest prvTransfer = request.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetUnconfirmedPrivateTransfer();

            prvTransfer.SetBACnetServiceNumber(aServiceNumber);
            prvTransfer.SetBACnetServiceParameters(aServiceParameters);
            // The vendor id is passed as a uint; the parameter description names a 16-bit unsigned
            // type for it.
            prvTransfer.SetBACnetVendorId(aVendorId);

            return srvRequest;
        }
    }
}
