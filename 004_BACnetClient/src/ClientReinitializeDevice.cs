namespace BACnet.Client
{
    #region Using Directives


    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class ReinitializeDevice
    /// </summary>
    public class ClientReinitializeDevice : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice remoteDevice;

        /// <summary>
        ///     Constructor for ClientReinitializeDevice-Class
        /// </summary>
        /// <param name="aSrcAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aDstAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="localDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aApduConf">
        ///     <see cref="APDU_Config" />
        /// </param>
        protected ClientReinitializeDevice(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice localDevice, ApduConf aApduConf)
        {
            // With a null local device nothing is assigned, so this.request stays null and a later
            // SetParameters call fails when it dereferences it.
            if (localDevice != null)
            {
                this.localDevice = localDevice;
                // The PDU is tagged REINITIALIZE_DEVICE, which is what GetBACnetReinitializeDevice
                // in SetParameters relies on.
                this.request = this.localDevice.NewBACnetConfirmedRequestPdu(
                    aSrcAddress,
                    aDstAddress,
                    BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice,
                    aApduConf);
            }
        }

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="state">
        ///     to be requested
        /// </param>
        /// <param name="pass">
        ///     if available, else set null
        /// </param>
        /// <exception cref="BACnetException"> if remoteDevice is null or Parameter is wrong </exception>
        /// <seealso cref="ApduOutgoingData.GetBACnetConfirmedRequestPdu"/>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_ReinitializeDeviceRequest.SetBACnetReinitializedStateOfDevice" />
        /// <seealso cref="BACnet_ReinitializeDeviceRequest.Password" />
        /// <seealso cref="BACnetCharacterString.SetValue"/>
        public void SetParameters(BACnet_ReinitializedStateOfDevice.EnumChoice state, string pass)
        {
            // This reads the body of the PDU built in the constructor; calling it twice overwrites
            // the state and the password.
            BACnet_ReinitializeDeviceRequest reinitialize = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetReinitializeDevice();

            reinitialize.SetBACnetReinitializedStateOfDevice(state);
            // The password is written even when null, so callers without a password pass null
            // rather than skipping this call.
            reinitialize.Password.SetValue(pass);
        }

        #region Static Methods

        /// <summary>
        ///     Create a new Request
        ///     see also
        ///     <seealso cref="AbstractLocalDevice.NewRequest_ReinitializeDevice"/>
        /// </summary>
        /// <param name="aSrcAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="aDstAddress">
        ///     <see cref="BACnet_Address" />
        /// </param>
        /// <param name="localDevice">
        ///     <see cref="AbstractLocalDevice" />
        /// </param>
        /// <param name="aApduConf">
        ///     <see cref="APDU_Config" />
        /// </param>
        /// <returns>
        ///     the new request
        /// </returns>
        public static ClientReinitializeDevice NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice localDevice, ApduConf aApduConf)
        {
            // The result is not null even when localDevice is null, but in that case it carries no
            // request.
            return new ClientReinitializeDevice(aSrcAddress, aDstAddress, localDevice, aApduConf);
        }

        #endregion
    }
}
