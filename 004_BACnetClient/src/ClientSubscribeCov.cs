namespace BACnet.Client
{
    #region Using Directives


    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class SubscribeCov
    /// </summary>
    public class ClientSubscribeCov : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice RemoteDevice;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractObject RemoteObject;

        /// <summary>
        ///     Constructor for ClientSubscribeCov-Class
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
        protected ClientSubscribeCov(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // The device is stored before the PDU is built because the next line calls it through
            // this.localDevice.
            this.localDevice = device;
            // The PDU is tagged SUBSCRIBE_COV; the SetParameters, SetIssueConfirmedNotifications
            // and SetLifeTime methods all write into its one service request body.
            this.request = this.localDevice.NewBACnetConfirmedRequestPdu(
                aSrcAddress,
                aDstAddress,
                BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov,
                aApduConf);
        }

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="monitoredObject">
        ///     the object to subscribe to
        /// </param>
        /// <param name="subscriberProcessIdentifier">
        ///     process identifier
        ///     used to differentiate COV subscriptions by client
        /// </param>
        /// <exception cref="BACnetException">if parameters are missing or wrong</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovRequest.SetBACnetSubscriberProcessIdentifier" />
        /// <seealso cref="BACnet_SubscribeCovRequest.SetBACnetMonitoredObjectIdentifier" />
        public void SetParameters(BACnet_ObjectIdentifier monitoredObject, uint subscriberProcessIdentifier)
        {
            // This fetches the subscribe body that the other setters also change, so the order in
            // which they are called does not matter.
            BACnet_SubscribeCovRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCov();

            o.SetBACnetSubscriberProcessIdentifier(subscriberProcessIdentifier);
            o.SetBACnetMonitoredObjectIdentifier(monitoredObject);
        }

        #region Static Methods

        /// <summary>
        ///     Create a new Request
        ///     see also
        ///     <seealso cref="AbstractLocalDevice.NewRequest_SubscribeCov"/>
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
        public static ClientSubscribeCov NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // It always returns a new object; the optional fields stay unset until their setters
            // are called.
            return new ClientSubscribeCov(aSrcAddress, aDstAddress, device, aApduConf);
        }

        #endregion

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="aIssueConfirmedNotifications">
        ///     true if confirmed
        ///     notifications are requested. If false,
        ///     notifications are unconfirmed.
        /// </param>
        /// <exception cref="BACnetException">if parameters are missing or wrong</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovRequest.SetBACnetIssueConfirmedNotifications" />
        public void SetIssueConfirmedNotifications(bool? aIssueConfirmedNotifications)
        {
            // This writes into the same SUBSCRIBE_COV body that SetParameters fills.
            BACnet_SubscribeCovRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCov();

            // A null value is passed through, so the flag can be left out of the request.
            o.SetBACnetIssueConfirmedNotifications(aIssueConfirmedNotifications);
        }

        /// <summary>
        /// <para>
        ///     write Data to Request Data element to send
        /// </para>
        /// <para>
        ///     Will the subscription end automatically? If 0 is specified, then the
        ///     indefinite lifetime will be used.
        /// </para>
        /// </summary>
        /// <param name="aLifeTime">
        ///     the lifetime of the subscription should last
        ///     Put null in for nonvalue
        /// </param>
        /// <exception cref="BACnetException">
        ///     if parameters are missing or wrong
        /// </exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovRequest.SetBACnetLifetime" />
        public void SetLifeTime(uint? aLifeTime)
        {
            // This uses the same service request body as the other setters.
            BACnet_SubscribeCovRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCov();

            // Null and 0 differ: null leaves the lifetime out, while 0 asks for an indefinite
            // subscription as described above.
            o.SetBACnetLifetime(aLifeTime);
        }
    }
}
