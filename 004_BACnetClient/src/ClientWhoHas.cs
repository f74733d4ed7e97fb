namespace BACnet.Client
{
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    /// <summary>
    /// BACnet Unconfirmed Class WhoHas
    /// </summary>
    public class ClientWhoHas : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {
        /// <summary>
        ///     Not implemented feature
        /// </summary>
        protected AbstractDevice remoteDevice;

        /// <summary>
        ///     Not implemented feature
        /// </summary>
        protected AbstractObject remoteObject;

        /// <summary>
        /// Constructor for Class WhoHas
        /// </summary>
        /// <param name="aRequest">
        ///    <see cref="ApduOutgoingData"/>
        /// </param>
        protected ClientWhoHas(ApduOutgoingData aRequest)
            : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.WhoHas)
        {
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aDestinationNetwork">
        ///     <see cref="BACnet_Unsigned16" /> only specified networks, not the local network
        /// </param>
        /// <param name="aObjectIdentifier">
        ///     <see cref="BACnet_ObjectIdentifier" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(AbstractLocalDevice aLocalDevice, BACnet_Unsigned16 aDestinationNetwork, BACnet_ObjectIdentifier aObjectIdentifier)
        {
            // The network number is turned into a destination address and no source is given.
            var dstAddress = new BACnet_Address(aDestinationNetwork);
            return NewRequest(null, dstAddress, aLocalDevice, aObjectIdentifier);
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aObjectIdentifier">
        ///     <see cref="BACnet_ObjectIdentifier" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(AbstractLocalDevice aLocalDevice, BACnet_ObjectIdentifier aObjectIdentifier)
        {
            // With no network given, the request goes to the global broadcast network.
            return NewRequest(aLocalDevice, BACnet_Address.GlobalBroadcastNetwork, aObjectIdentifier);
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
        /// <param name="aObjectIdentifier">
        ///     <see cref="BACnet_ObjectIdentifier" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice, BACnet_ObjectIdentifier aObjectIdentifier)
        {
            // The PDU is created first so the wrapper and the object field point at the same
            // request.
            ApduOutgoingData request = aLocalDevice.NewBACnetUnconfirmedRequestPdu(
                aSourceAddress,
                aDestinationAddress,
                BACnet_UnconfirmedServiceChoice.EnumChoice.WhoHas);
            ClientWhoHas srvRequest = new ClientWhoHas(request);

            BACnet_WhoHasRequest whoHas = request.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetWhoHas();

            // SetBACnetObjectIdentifier selects the identifier form of the object choice, and then
            // the value is set.
            whoHas.GetBACnetObject().SetBACnetObjectIdentifier().SetValue(aObjectIdentifier);

            return srvRequest;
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
        /// <param name="aObjectName">
        ///     <see cref="BACnetCharacterString" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice, string aObjectName)
        {
            ApduOutgoingData request = aLocalDevice.NewBACnetUnconfirmedRequestPdu(
                aSourceAddress,
                aDestinationAddress,
                BACnet_UnconfirmedServiceChoice.EnumChoice.WhoHas);
            ClientWhoHas srvRequest = new ClientWhoHas(request);

            BACnet_WhoHasRequest whoHas = request.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceRequest().GetBACnetWhoHas();

            // This selects the object-name form instead of the identifier form; a request carries
            // only one of the two.
            whoHas.GetBACnetObject().SetBACnetObjectName().SetValue(aObjectName);

            return srvRequest;
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aDestinationNetwork">
        ///     <see cref="BACnet_Unsigned16" />
        /// </param>
        /// <param name="aObjectName">
        ///     <see cref="BACnetCharacterString" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(AbstractLocalDevice aLocalDevice, BACnet_Unsigned16 aDestinationNetwork, string aObjectName)
        {
            var dstAddress = new BACnet_Address(aDestinationNetwork);
            // A null source is passed, as in the identifier overload.
            return NewRequest(null, dstAddress, aLocalDevice, aObjectName);
        }

        /// <summary>
        ///     Create a new Request
        /// </summary>
        /// <param name="aLocalDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aObjectName">
        ///     <see cref="BACnetCharacterString" />
        /// </param>
        /// <returns>
        ///     new initialized WhoHas-Object
        /// </returns>
        public static ClientWhoHas NewRequest(AbstractLocalDevice aLocalDevice, string aObjectName)
        {
            // With no network given, the request goes to the global broadcast network.
            return NewRequest(aLocalDevice, BACnet_Address.GlobalBroadcastNetwork, aObjectName);
        }

        /// <summary>
        /// <para>
        ///     Write specific things to the RequestData element of the
        ///     WhoHas Service
        ///     and writes Range Limits als constructed values
        /// </para>
        /// <para>
        ///     in the WhoHas Service
        /// </para>
        /// </summary>
        /// <param name="aLowLimit">
        ///    if not set pass <code>null</code>
        /// </param>
        /// <param name="aHighLimit">
        ///    if not set pass <code>null</code>
        ///</param>
        /// <exception cref="BACnetException">if wrong argument given</exception>
        /// <seealso cref="BACnet_WhoHasRequest.SetBACnetDeviceInstanceRangeLowLimit" />
        /// <seealso cref="BACnet_WhoHasRequest.SetBACnetDeviceInstanceRangeHighLimit" />
        public void SetDeviceInstanceRange(uint? aLowLimit, uint? aHighLimit)
        {
            // The limits are written into the PDU that the factory already filled, so this may be
            // called after NewRequest.
            BACnet_WhoHasRequest whoHas = this.request.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceRequest().GetBACnetWhoHas();

            // Both limits are always written, nulls included, so calling with two nulls leaves the
            // range out.
            whoHas.GetBACnetLimits().SetBACnetDeviceInstanceRangeLowLimit(aLowLimit);
            whoHas.GetBACnetLimits().SetBACnetDeviceInstanceRangeHighLimit(aHighLimit);
        }
    }
}
