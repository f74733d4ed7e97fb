namespace BACnet.Client
{
    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    /// <summary>
    /// BACnet Unconfirmed Class WhoIsRequest
    /// </summary>
    public class ClientWhoIs : InitiateUnconfirmedService
    {
        /// <summary>
        /// Constructor for Class WhoIsRequest
        /// </summary>
        /// <param name="aRequest"><see cref="ApduOutgoingData"/></param>
        protected ClientWhoIs(ApduOutgoingData aRequest)
            : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.WhoIs)
        {
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aSourceAddress"><see cref="BACnet_Address"/></param>
        /// <param name="aDestinationAddress"><see cref="BACnet_Address"/></param>
        /// <param name="aLocalDevice"><see cref="AbstractLocalDevice"/></param>
        /// <returns>
        ///     new initialized WhoIsRequest-Object
        /// </returns>
        public static ClientWhoIs NewRequest(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice)
        {
            // The PDU is created first so the wrapper and the range refer to the same request.
            ApduOutgoingData request = aLocalDevice.NewBACnetUnconfirmedRequestPdu(
                aSourceAddress,
                aDestinationAddress,
                BACnet_UnconfirmedServiceChoice.EnumChoice.WhoIs);
            ClientWhoIs srvRequest = new ClientWhoIs(request);
            // The range starts cleared, so a plain Who-Is asks every device; call
            // SetDeviceInstanceRange to narrow it.
            srvRequest.SetDeviceInstanceRange(null, null);
            return srvRequest;
        }

        /// <summary>
        ///     Create a new Request to the local network
        ///     see also
        ///     <seealso cref="AbstractLocalDevice.NewRequest_Who_Is(BACnet_Address)"/>
        ///     ;
        ///     <seealso cref="AbstractLocalDevice.NewRequest_Who_Is(BACnet_Address, BACnet_Address)"/>
        /// </summary>
        /// <param name="aSourceAddress"><see cref="BACnet_Address"/></param>
        /// <param name="aLocalDevice"><see cref="AbstractLocalDevice"/></param>
        /// <returns>
        ///     the new initialized WhoIsRequest-Object
        /// </returns>
        public static ClientWhoIs NewRequest(BACnet_Address aSourceAddress, AbstractLocalDevice aLocalDevice)
        {
            // This overload always targets the local network.
            var dstAddress = new BACnet_Address(BACnet_Address.LocalNetwork);
            return NewRequest(aSourceAddress, dstAddress, aLocalDevice);
        }

        /// <summary>
        /// <para>
        ///     Write specific things to the RequestData element of the
        ///     WhoIs Service
        /// </para>
        /// <para>
        ///     and enables to set device instance lo and hi limits as constructed values
        /// </para>
        /// </summary>
        /// <param name="aLowLimit">
        ///     Lower limit, if not set pass <code>null</code>
        ///  </param>
        /// <param name="aHighLimit">
        ///     Higher limit, if not set pass <code>null</code>
        /// </param>
        /// <exception cref="BACnetException">if wrong argument given</exception>
        /// <seealso cref="BACnet_WhoIsRequest.SetBACnetDeviceInstanceRangeLowLimit"/>
        /// <seealso cref="BACnet_WhoIsRequest.SetBACnetDeviceInstanceRangeHighLimit"/>
        public void SetDeviceInstanceRange(uint? aLowLimit, uint? aHighLimit)
        {
            BACnet_WhoIsRequest whoIs = this.request.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetWhoIs();

            // Both limits are written, nulls included, so they are meant to be set or left out
            // together.
            whoIs.SetBACnetDeviceInstanceRangeLowLimit(aLowLimit);
            whoIs.SetBACnetDeviceInstanceRangeHighLimit(aHighLimit);
        }
    }
}
