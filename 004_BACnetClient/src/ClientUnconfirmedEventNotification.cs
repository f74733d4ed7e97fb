namespace BACnet.Client
{
    #region Using Directives

    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Unconfirmed Class UnconfirmedEventNotification
    /// </summary>
    public class ClientUnconfirmedEventNotification : IClientExecuteUnconfirmedService
    {
        /// <summary>
        ///     Event for Setting the handler
        /// </summary>
        public static event ClientUnConfirmedEventNotificationHandler ClientUnConfirmedEventNotificationEvent;

        /// <summary>
        ///     Constructor for Class UnconfirmedEventNotification
        /// </summary>
        /// <param name="aLocalDevice">
        ///     local device that must implement the event notification interface
        /// </param>
        public ClientUnconfirmedEventNotification(AbstractLocalDevice aLocalDevice)
        {
            // This constructor only validates its argument: it keeps no reference to the device,
            // and the throws below are its only effect.
            if (aLocalDevice == null)
            {
                throw new Exception("LocalDevice is null");
            }

            // The device must also implement IUnconfirmedEventNotificationItf; a device that does
            // not is rejected here.
            IUnconfirmedEventNotificationItf isUnconfEvent = aLocalDevice as IUnconfirmedEventNotificationItf;
            if (isUnconfEvent == null)
            {
                throw new Exception("LocalDevice doesn't implement UnconfirmedEventNotificationInterface");
            }
        }

        /// <summary>
        ///     Constructor for Class UnconfirmedEventNotification
        /// </summary>
        public ClientUnconfirmedEventNotification()
        {
        }

        #region Implementation of IClientExecuteUnconfirmedService

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        /// <param name="aIncomingRequest">
        ///     <see cref="ApduIncomingData"/>
        /// </param>
        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The event is copied to a local so it cannot become null between the check and the
            // call.
            ClientUnConfirmedEventNotificationHandler unconf = ClientUnConfirmedEventNotificationEvent;
            // Unlike the COV handler there is no try/catch, so a decoding or handler exception
            // reaches the caller.
            if (unconf != null && aIncomingRequest != null)
            {
                BACnet_UnconfirmedEventNotificationRequest eventRequest = aIncomingRequest.GetBACnetUnconfirmedRequestPdu()
                    .GetBACnetServiceRequest()
                    .GetBACnetUnconfirmedEventNotification();
                // The peer address is passed as the source and the local address as the
                // destination.
                unconf(eventRequest, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
            }

            // True is returned even when nothing was dispatched.
            return true;
        }

        #endregion

        #region Delegates

        /// <summary>
        ///     <para>
        ///         do Implement this delegation if the callback is
        ///         really needed (UI possibilities needed) and it is unknown
        ///         in Prog Design and Development how the handler will
        ///         use this information
        ///     </para>
        ///     <para>
        ///         This handler will be called when a Unconfirmed Event Notification
        ///         Request occured.
        ///     </para>
        ///     <para>
        ///         use the following example code to wrap up this services.
        ///         as long as possible (in SimpleClient - Implementation), register
        ///         your handler function
        ///     </para>
        ///     <example>
        ///     <code>
        ///      /// &lt;summary&gt;
        ///      ///    Function that does what it says
        ///      /// &lt;/summary&gt;
        ///      private void do_INITIALIZING()
        ///      {
        ///          STATE_STRING = "INITIALIZING";
        ///          
        ///          // set Handler for Incoming APDUs Type WhoIs
        ///          ClientUnconfirmedWhoIsRequestEvent += new ClientUnconfirmedWhoIsRequestHandler(ClientWhoIsRequest);
        ///          // etc. for all supported unconfimed request handlers
        ///      }
        /// 
        ///      /// &lt;summary&gt;
        ///      ///     the handler function that must be implemented somewhere 
        ///      /// &lt;/summary&gt;
        ///      /// &lt;param name="requestPdu"&gt;
        ///      ///     &lt;see cref="BACnet_UnconfirmedWhoIsRequest"/&gt;
        ///      /// &lt;/param&gt;
        ///      /// &lt;param name="localBacnetDevice"&gt;
        ///      ///     &lt;see cref="AbstractLocalDevice"/&gt;
        ///      /// &lt;/param&gt;
        ///      /// &lt;returns&gt;
        ///      ///     True if success otherwise false
        ///      /// &lt;/returns&gt;
        ///      private void ClientUnconfWhoIsRequest(BACnet_UnconfirmedWhoIsRequest whoIsRequest, BACnet_Address aSrcAddress,
        ///           BACnet_Address aDstAddress)
        ///      {
        ///          Main.Ui_Adapter.WriteTextBox("WhoIs Request received\n", aColor.blue, SENDING_IFACE);
        ///      }
        ///  </code>
        ///     </example>
        /// </summary>
        /// <param name="requestData">
        /// requested Event Notification Data from Remote Device
        ///     <see cref="BACnet_UnconfirmedEventNotificationRequest"/>
        /// </param>
        /// <param name="aSrcAddress">
        /// Source-Address shall contain information about
        ///     the sender of the Unconf-Event-Notifications <see cref="BACnet_Address"/>
        /// </param>
        /// <param name="aDstAddress">
        /// Destination-Address shall contain information about
        ///     the destination device (most cases the destination-device is
        ///     also <see cref="AbstractLocalDevice"/>), but also monitoring or auditing
        ///     possibilities are available <see cref="BACnet_Address"/>
        /// </param>
        public delegate void ClientUnConfirmedEventNotificationHandler(BACnet_UnconfirmedEventNotificationRequest requestData, BACnet_Address aSrcAddress,
                    BACnet_Address aDstAddress);

        #endregion
    }
}
