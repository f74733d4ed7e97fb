namespace BACnet.Client
{
    #region Using Directives

    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Confirmed Class SubscribeCovProperty
    /// </summary>
    public class ClientSubscribeCovProperty : AbstractInitiateConfirmedService
    {
        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected ObjectASN1 Property;

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        protected AbstractDevice RemoteDevice;

        /// <summary>
        ///     Object that should get subscribed
        /// </summary>
        protected AbstractObject RemoteObject;

        /// <summary>
        ///     Constructor for ClientSubscribeCovProperty-Class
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
        protected ClientSubscribeCovProperty(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // The device is stored before the PDU is built because the next line calls it through
            // this.localDevice.
            this.localDevice = device;
            // The PDU is tagged SUBSCRIBE_COV_PROPERTY; every setter below reads the body through
            // GetBACnetSubscribeCovProperty.
            this.request = this.localDevice.NewBACnetConfirmedRequestPdu(
                aSrcAddress,
                aDstAddress,
                BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty,
                aApduConf);
        }

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="monitoredObject">
        ///     the object to subscribe to
        /// </param>
        /// <param name="propertyIdentifier">
        ///     property of the object
        ///     to subscribe to
        /// </param>
        /// <param name="subscriberProcessIdentifier">
        ///     process identifier
        ///     used to differentiate COV subscriptions by client
        /// </param>
        /// <exception cref="BACnetException">
        ///     if parameters are missing or wrong
        /// </exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetSubscriberProcessIdentifier" />
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetMonitoredObjectIdentifier" />
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetMonitoredPropertyIdentifier" />
        public void SetParameters(BACnet_ObjectIdentifier monitoredObject, BACnet_PropertyReference propertyIdentifier, uint subscriberProcessIdentifier)
        {
            // This fills the body of the PDU built in the constructor; repeated calls overwrite
            // the earlier values.
            BACnet_SubscribeCovPropertyRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCovProperty();

            // The process identifier, the monitored object and the property together name the
            // subscription, so reusing them targets the same subscription.
            o.SetBACnetSubscriberProcessIdentifier(subscriberProcessIdentifier);
            o.SetBACnetMonitoredObjectIdentifier(monitoredObject);
            // Only the property reference is set here; the increment, the confirmation flag and
            // the lifetime each have their own setter.
            o.SetBACnetMonitoredPropertyIdentifier(propertyIdentifier);
        }

        #region Static Methods

        /// <summary>
        ///     Create a new Request
        ///     see also
        ///     <seealso cref="AbstractLocalDevice.NewRequest_SubscribeCovProperty"/>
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
        public static ClientSubscribeCovProperty NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            // It always returns a new object whose optional fields stay unset until their setters
            // run.
            return new ClientSubscribeCovProperty(aSrcAddress, aDstAddress, device, aApduConf);
        }

        #endregion

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="aCovIncrement">
        ///     is an increment greater than zero
        ///     and for a Confirmed-COV-Notification the cov-Increment shall be
        ///     the smallest increment such that value-of-property traget change
        /// </param>
        /// <exception cref="BACnetException">if parameters are missing or wrong</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetCovIncrement" />
        public void SetCovIncrement(float aCovIncrement)
        {
            // This writes into the same SUBSCRIBE_COV_PROPERTY body that SetParameters filled.
            BACnet_SubscribeCovPropertyRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCovProperty();

            // The float is passed on unchecked; the parameter description asks for a value greater
            // than zero.
            o.SetBACnetCovIncrement(aCovIncrement);
        }

        /// <summary>
        ///     write Data to Request Data element to send
        /// </summary>
        /// <param name="aIssueConfirmedNotifications">
        ///     True if confirmed
        ///     notifications are requested. FALSE if
        ///     notifications are unconfirmed.
        /// </param>
        /// <exception cref="BACnetException">if parameters are missing or wrong</exception>
        /// <seealso cref="BACnetConfirmedRequestData.SetBACnetServiceRequest" />
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetIssueConfirmedNotifications" />
        public void SetIssueConfirmedNotifications(bool? aIssueConfirmedNotifications)
        {
            // This uses the same service request body as the other setters.
            BACnet_SubscribeCovPropertyRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCovProperty();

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
        /// <seealso cref="BACnet_SubscribeCovPropertyRequest.SetBACnetLifetime" />
        public void SetLifeTime(uint? aLifeTime)
        {
            // This uses the same service request body as the other setters.
            BACnet_SubscribeCovPropertyRequest o = this.request.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceRequest()
                .GetBACnetSubscribeCovProperty();

            // Null leaves the lifetime out, while 0 asks for an indefinite subscription.
            o.SetBACnetLifetime(aLifeTime);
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
            // aConfirmedServiceAck.
            return true;
        }

        #endregion
    }
}
