namespace BACnet.Client
{
    #region Using Directives

    using System;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;

    #endregion

    /// <summary>
    ///     BACnet Unconfirmed Class UnconfirmedCovNotification
    /// </summary>
    public class ClientUnconfirmedCovNotification : IClientExecuteUnconfirmedService
    {
        /// <summary>
        ///     Event for Setting the handler
        /// </summary>
        public static event ClientUnConfirmedCovNotificationHandler ClientUnConfirmedCovNotificationEvent;

        #region Implementation of IClientExecuteUnconfirmedService

        /// <summary>
        ///     {@inheritDoc} 
        /// </summary>
        /// <param name="aIncomingRequest">
        ///     <see cref="ApduIncomingData"/>
        /// </param>
        /// <remarks>
        ///     Errors while handling the cov notification are logged.
        /// </remarks>
        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            try
            {
                // The event is copied to a local first so a handler removed on another thread
                // cannot make it null between the check and the call.
                ClientUnConfirmedCovNotificationHandler unconf = ClientUnConfirmedCovNotificationEvent;
                if (unconf != null)
                {
                    // The notification is decoded only when a handler exists, so with no
                    // subscribers the incoming data is never parsed.
                    BACnet_UnconfirmedCovNotificationRequest covNotification = aIncomingRequest.GetBACnetUnconfirmedRequestPdu()
                        .GetBACnetServiceRequest()
                        .GetBACnetUnconfirmedCovNotification();
                    // The peer address is passed as the source and the local address as the
                    // destination, matching the order in the handler signature.
                    unconf(covNotification, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
                }
            }
            catch (Exception e)
            {
                // Any exception, whether from decoding or from a handler, is only logged and is
                // not passed back to the caller.
                BACnetLogger.Logger.WriteLog(e);
            }
            // True is returned even after an error or when there is no handler, so the caller
            // cannot see a failure.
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
        ///         This handler will be called when a Unconfirmed Cov Notification
        ///         Request occured.
        ///     </para>
        /// 
        ///     <para>
        ///         use the following example code to wrap up this services.
        ///         as long as possible (in SimpleClient - Implementation), register
        ///         your handler function
        ///     </para>
        ///     <para>
        ///     <code>
        ///      /// &lt;summary&gt;
        ///      ///    Does what it says
        ///      /// &lt;/summary&gt;
        ///      public void do_INITIALIZING()
        ///      {
        ///          STATE_STRING = "INITIALIZING";
        ///
        ///          // set Handler for Incoming APDUs Type WhoIs
        ///          ClientUnconfirmedWhoIsRequestEvent += new ClientUnconfirmedWhoIsRequestHandler(ClientWhoIsRequest);
        ///          // etc. for all supported unconfimed request handlers
        ///      }
        /// 
        /// </code>
        ///     </para>
        /// 
        ///     <para>
        ///     <code>
        ///          /// &lt;summary&gt;
        ///          ///     the handler function that must be implemented somewhere 
        ///          /// &lt;/summary&gt;
        ///          /// &lt;param name="requestPdu"&gt;
        ///          ///     &lt;see cref="BACnet_UnconfirmedWhoIsRequest"/&gt;
        ///          /// &lt;/param&gt;
        ///          /// &lt;param name="localBacnetDevice"&gt;
        ///          ///     &lt;see cref="AbstractLocalDevice"/&gt;
        ///          /// &lt;/param&gt;
        ///          /// &lt;returns&gt;
        ///          ///     True if success otherwise false
        ///          /// &lt;/returns&gt;
        ///          public void ClientUnconfWhoIsRequest(BACnet_UnconfirmedWhoIsRequest whoIsRequest, BACnet_Address aSrcAddress,
        ///               BACnet_Address aDstAddress)
        ///          {
        ///              Main.Ui_Adapter.WriteTextBox("WhoIs Request received\n", aColor.blue, SENDING_IFACE);
        ///          }
        ///       </code>
        ///     </para>
        /// </summary>
        /// <param name="requestData">
        ///     <see cref="BACnet_UnconfirmedCovNotificationRequest"/>
        /// </param>
        /// <param name="aSrcAddress">
        ///     Source-Address shall contain information about
        ///     the sender of the UnconfCov-request <see cref="BACnet_Address"/>
        /// </param>
        /// <param name="aDstAddress">
        ///     Destination-Address shall contain information about
        ///     the destination device (most cases the destination-device is
        ///     also <class>LocalDevice</class>), but also monitoring or auditing
        ///     possibilities are available <see cref="BACnet_Address"/>
        /// </param>
        public delegate void ClientUnConfirmedCovNotificationHandler(BACnet_UnconfirmedCovNotificationRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress);

        #endregion
    }
}
