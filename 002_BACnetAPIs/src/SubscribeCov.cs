using System;
using System.Linq;
using System.Threading.Tasks;
using API = BACnet.Client;
using BACnetAppFwk;
using BACnetApdu;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Service for monitoring BACnet objects and subscribing to their state changes
    /// </summary>
    public class SubscribeCov : IRequest, IServiceParameters
    {
        #region Constructors
        /// <summary>
        /// Constructor for subscribing to COV notifications from an object
        /// </summary>
        /// <param name="subscriberProcessIdentifier">Subscriber process identifier</param>
        /// <param name="monitoredObjectIdentifier">Object identifier being monitored</param>
        public SubscribeCov(uint subscriberProcessIdentifier, BACnet_ObjectIdentifier monitoredObjectIdentifier)
        {
            //REMARK: As mentioned in the 135-2012, if both the issueConfirmedNotifications and lifetime are NOT present,
            // then the service request is for cancellation of a prior subscription.
            MonitoredObject = monitoredObjectIdentifier;
            // With neither IssueConfirmedNotifications nor Lifetime set, the request is treated as
            // a cancellation of a prior subscription.
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
        }

        /// <summary>
        /// Constructor for subscribing to COV
        /// </summary>
        /// <param name="subscriberProcessIdentifier">Subscriber process identifier</param>
        /// <param name="objectType">Type of object to monitor.</param>
        /// <param name="objectInstance">Object instance to be monitored.</param>
        public SubscribeCov(uint subscriberProcessIdentifier, uint objectType, uint objectInstance)
        {
            //REMARK: As mentioned in the 135-2012, if both the issueConfirmedNotifications and lifetime are NOT present,
            // then the service request is for cancellation of a prior subscription.
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredObject = new BACnet_ObjectIdentifier(objectType, objectInstance);
        }

        /// <summary>
        /// Constructor for subscribing to COV
        /// </summary>
        /// <param name="subscriberProcessIdentifier">Subscriber process identifier</param>
        /// <param name="objectTypeEnum">Type of object to monitor.</param>
        /// <param name="objectInstance">Object instance to be monitored.</param>
        public SubscribeCov(uint subscriberProcessIdentifier, BACnet_ObjectType.EnumChoice objectTypeEnum,
            uint objectInstance)
        {
            //REMARK: As mentioned in the 135-2012, if both the issueConfirmedNotifications and lifetime are NOT present,
            // then the service request is for cancellation of a prior subscription.
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredObject = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
        }

        /// <summary>
        /// Constructor for subscribing to COV notifications from an object
        /// </summary>
        /// <param name="subscriberProcessIdentifier">Subscriber process identifier</param>
        /// <param name="monitoredObjectIdentifier">Object identifier being monitored</param>
        /// <param name="issueConfirmedNotifications">issue Confirmed Notifications</param>
        public SubscribeCov(uint subscriberProcessIdentifier, BACnet_ObjectIdentifier monitoredObjectIdentifier,
            bool issueConfirmedNotifications)
        {
            MonitoredObject = monitoredObjectIdentifier;
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            // Both values are set together because CreateSubscribeCovRequest rejects a request
            // with only one of them present.
            IssueConfirmedNotifications = issueConfirmedNotifications;
            //REMARK: Set to Zero to indicate indefinite lifetime 
            Lifetime = 0;
        }

        /// <summary>
        /// Constructor for subscribing to COV notifications from an object
        /// </summary>
        /// <param name="subscriberProcessIdentifier">Subscriber process identifier</param>
        /// <param name="monitoredObjectIdentifier">Object identifier being monitored</param>
        /// <param name="issueConfirmedNotifications">issue Confirmed Notifications</param>
        /// <param name="lifetime">lifetime</param>
        public SubscribeCov(uint subscriberProcessIdentifier, BACnet_ObjectIdentifier monitoredObjectIdentifier,
            bool? issueConfirmedNotifications, uint? lifetime)
        {
            MonitoredObject = monitoredObjectIdentifier;
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            IssueConfirmedNotifications = issueConfirmedNotifications;
            // Pass both values or both nulls. Both nulls mean cancellation, and only one present
            // throws when the request is built.
            Lifetime = lifetime;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// The invoke identifier of the request.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// otherwise present and if set to TRUE, then Confirmed Notifications are requested.
        /// </summary>
        public bool? IssueConfirmedNotifications { get; set; }

        /// <summary>
        /// Life time of the subscription in seconds.
        /// </summary>
        public uint? Lifetime { get; set; }

        /// <summary>
        /// The object that this subscription is for.
        /// </summary>
        public BACnet_ObjectIdentifier MonitoredObject { get; set; }

        /// <summary>
        /// PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Subscriber process identifier
        /// </summary>
        public uint SubscriberProcessIdentifier { get; set; }

        /// <summary>
        /// (Optional) APDU configuration. Please see <see cref="ApduConf"/> for more detail.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #endregion Properties
        /// <summary>
        /// SubscribeCov Response Handler
        /// </summary>
        /// <param name="result">Result received in response to the request</param>
        public delegate void SubscribeCovResultHandler(SubscribeCovResult result);

        /// <summary>
        /// Send SubscribeCov request asynchronously
        /// </summary>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <param name="callbackHandler">Callback handler to process the response</param>
        public void SendAsync(Address destinationAddress, SubscribeCovResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Send SubscribeCov request asynchronously
        /// </summary>
        /// <param name="sourceAddress"> Source Address</param>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <param name="callbackHandler">Callback handler to process the response</param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, SubscribeCovResultHandler callbackHandler)
        {
            try
            {
                var srvCall = CreateSubscribeCovRequest(sourceAddress, destinationAddress);

                if (srvCall == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                //Send the Request
                srvCall.AsynchronousSend(aOutgoingRequest => SubscribeCovResponseHandler(aOutgoingRequest, callbackHandler));

                if (srvCall.Request != null)
                {
                    // The invoke id is only known once the stack has built the confirmed request
                    // PDU, so it is read after sending.
                    InvokeId = Helper.ExtractInvokeId(srvCall.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Send SubscribeCov request synchronously
        /// </summary>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <returns>SubscribeCov response</returns>
        public SubscribeCovResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Send SubscribeCov request synchronously
        /// </summary>
        /// <param name="sourceAddress"> Source Address</param>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <returns>SubscribeCov response</returns>
        public SubscribeCovResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            API.ClientSubscribeCov srvCall = null;
            try
            {
                srvCall = CreateSubscribeCovRequest(sourceAddress, destinationAddress);

                if (srvCall == null)
                {
                    throw new CantSend();
                }

                //Send the Request
                var retval = srvCall.SynchronousSend();

                // The reply PDU does not repeat the request parameters, so they are copied from
                // this request into the result.
                var covResult = new SubscribeCovResult(retval, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
                {
                    ObjectIdentifier = MonitoredObject,
                    IssueConfirmedNotifications = IssueConfirmedNotifications,
                    Lifetime = Lifetime,
                    SubscriberProcessIdentifier = SubscriberProcessIdentifier,
                    PeerAddress = retval.SourceAddress,
                    SourceAddress = retval.SourceAddress,
                    DestinationAddress = retval.DestinationAddress
                };

                return covResult;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Send SubscribeCov request asynchronously
        /// </summary>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <returns>SubscribeCov response</returns>
        public SubscribeCovResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// Send SubscribeCov request asynchronously
        /// </summary>
        /// <param name="sourceAddress"> Source Address</param>
        /// <param name="destinationAddress"> Address of Remote Device</param>
        /// <returns>SubscribeCov response</returns>
        public SubscribeCovResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            // Despite the name, this blocks the caller until the result arrives.
            try
            {
                var task = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(task);
                return task.Result;
            }
            catch (AggregateException ag)
            {
                // Unwraps the aggregate so callers see the same exception type that SendSync
                // throws. Rethrowing with "throw ex" resets its stack trace.
                var ex = ag.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw ex;
            }
        }

        private async Task<SubscribeCovResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            //Fetch the result from the method 
            SubscribeCovResult response = null;
            // Runs the blocking SendSync on a pool thread. The result is passed back through the
            // captured variable.
            var reqTask = Task.Run(() => { response = SendSync(aSrcAddress, aDstAddress); });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Returns null when no local device is configured or available. Callers turn that into
        /// CantSend.
        /// </summary>
        private API.ClientSubscribeCov CreateSubscribeCovRequest(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();

            API.ClientSubscribeCov srvCall = null;

            if (aDstAddress == null)
            {
                // The format string has no placeholder, so the message is always just "Invalid
                // address".
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }

            var destAddress = Helper.CheckAndReturnAddress(aDstAddress);
            var srcAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            if (!MonitoredObject.IsValid())
            {
                throw new InvalidParameter("Invalid Parameter.\r\nParameter name: MonitoredObject");
            }

            // IssueConfirmedNotifications and Lifetime must be both present (a subscription) or
            // both absent (a cancellation). Only one present is rejected.
            if (IssueConfirmedNotifications.HasValue && !Lifetime.HasValue
                || (!IssueConfirmedNotifications.HasValue && Lifetime.HasValue))
            {
                throw new InvalidParameter("Invalid Parameter.\r\nParameter name: Lifetime");
            }

            if (BACnetConfiguration.BacBoxDevices == null || BACnetConfiguration.BacBoxDevices.Count <= 0)
            {
                return null;
            }

            var localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

            if (localDevice == null)
            {
                return null;
            }

            srvCall = API.ClientSubscribeCov.NewRequest(srcAddress, destAddress, localDevice, ApduConfiguration);

            srvCall.SetParameters(MonitoredObject, SubscriberProcessIdentifier);
            srvCall.SetIssueConfirmedNotifications(IssueConfirmedNotifications);
            srvCall.SetLifeTime(Lifetime);

            return srvCall;
        }

        /// <summary>
        /// Runs when the asynchronous reply arrives. Exceptions are logged and not rethrown, so a
        /// failing handler or decode never reaches the stack's callback.
        /// </summary>
        private void SubscribeCovResponseHandler(ApduOutgoingData aOutgoingRequest, SubscribeCovResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }

                var pdu = aOutgoingRequest.GetApduConfirm();

                var covResult = new SubscribeCovResult(pdu, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
                {
                    ObjectIdentifier = MonitoredObject,
                    IssueConfirmedNotifications = IssueConfirmedNotifications,
                    Lifetime = Lifetime,
                    SubscriberProcessIdentifier = SubscriberProcessIdentifier,
                    PeerAddress = pdu.SourceAddress,
                    SourceAddress = pdu.SourceAddress,
                    DestinationAddress = pdu.DestinationAddress
                };

                callbackHandler?.Invoke(covResult);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

    }
}
