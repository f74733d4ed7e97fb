/*
 * Sends a BACnet SubscribeCOVProperty request to a remote device, asking it to report changes of
 * one property of one object. Callers fill in the monitored object, property and subscriber
 * process id through a constructor, then send it in one of three ways: SendAsync with a callback,
 * SendSync (blocks for the reply), or SendTaskAsync (runs SendSync on the thread pool and waits).
 * Every path first goes through CreateSubscribeCovPropertyRequest, which validates the parameters
 * and builds the stack request from the first configured local device. Replies are wrapped in
 * SubscribeCovPropertyResult, together with the request's own parameters.
 */
using System;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public class SubscribeCovProperty : IRequest, IServiceParameters
    {
        /// <summary>
        /// Leaves IssueConfirmedNotifications, Lifetime and CovIncrement null, like the next three
        /// constructors; only the last constructor sets them. With both of the first two absent,
        /// BACnet treats the request as a cancellation of the subscription.
        /// </summary>
        public SubscribeCovProperty(uint subscriberProcessIdentifier,
            BACnet_ObjectIdentifier monitoredObjectIdentifier,
            BACnet_PropertyReference monitoredPropertyIdentifier)
        {
            MonitoredObjectIdentifier = monitoredObjectIdentifier;
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredPropertyIdentifier = monitoredPropertyIdentifier;
        }

        /// <summary>
        /// Builds the object identifier and property reference from raw numbers; a null
        /// propertyArrayIndex means the whole property, not one array element.
        /// </summary>
        public SubscribeCovProperty(uint subscriberProcessIdentifier,
            uint objectType, uint objectInstance, uint propertyId, uint? propertyArrayIndex)
        {
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            MonitoredPropertyIdentifier = new BACnet_PropertyReference
            {
                PropertyIdentifier = new BACnet_PropertyIdentifier(propertyId),
                PropertyArrayIndex = propertyArrayIndex
            };
        }

        public SubscribeCovProperty(uint subscriberProcessIdentifier,
            BACnet_ObjectIdentifier monitoredObjectIdentifier, BACnet_PropertyIdentifier propertyIdentifier,
            uint? propertyArrayIndex)
        {
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredObjectIdentifier = monitoredObjectIdentifier;

            MonitoredPropertyIdentifier = new BACnet_PropertyReference
            {
                PropertyIdentifier = propertyIdentifier,
                PropertyArrayIndex = propertyArrayIndex
            };
        }

        public SubscribeCovProperty(uint subscriberProcessIdentifier,
            BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance,
            BACnet_PropertyIdentifier.EnumChoice propertyEnum, uint? propertyArrayIndex)
        {
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);

            MonitoredPropertyIdentifier = new BACnet_PropertyReference
            {
                PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum),
                PropertyArrayIndex = propertyArrayIndex
            };
        }

        /// <summary>
        /// The only constructor that sets the optional fields. IssueConfirmedNotifications and
        /// Lifetime must be both null or both set, or ValidateInputIdentifiers rejects the request
        /// at send time.
        /// </summary>
        public SubscribeCovProperty(uint subscriberProcessIdentifier,
  BACnet_ObjectIdentifier monitoredObjectIdentifier,
  BACnet_PropertyReference monitoredPropertyIdentifier, bool? issueConfirmedNotifications, uint? lifetime, BACnet_Real covIncrement)
        {
            MonitoredObjectIdentifier = monitoredObjectIdentifier;
            SubscriberProcessIdentifier = subscriberProcessIdentifier;
            MonitoredPropertyIdentifier = monitoredPropertyIdentifier;
            IssueConfirmedNotifications = issueConfirmedNotifications;
            Lifetime = lifetime;
            CovIncrement = covIncrement;
        }

        /// <summary>
        /// When null, no COV increment is put on the request; otherwise its float value is sent.
        /// </summary>
        public BACnet_Real CovIncrement { get; set; }

        /// <summary>
        /// Set by SendAsync from the outgoing PDU and overwritten by each later SendAsync; the sync
        /// paths never touch it.
        /// </summary>
        public uint? InvokeId { get; set; }

        public bool? IssueConfirmedNotifications { get; set; }

        /// <summary>
        /// If set, it must not be 0, and IssueConfirmedNotifications must also be set.
        /// </summary>
        public uint? Lifetime { get; set; }

        public BACnet_ObjectIdentifier MonitoredObjectIdentifier { get; set; }

        public BACnet_PropertyReference MonitoredPropertyIdentifier { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public uint SubscriberProcessIdentifier { get; set; }

        /// <summary>
        /// Passed as is to ClientSubscribeCovProperty.NewRequest; it may be null.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        public delegate void SubscribeCovPropertyResultHandler(SubscribeCovPropertyResult result);


        /// <summary>
        /// Sends SubscribeCovProperty request to remote device asynchronously.
        /// </summary>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <param name="callbackHandler">Handler that will receive callback response from destination device.Value CANNOT be NULL</param>
        /// <exception cref="ex">Will throw an exception of type : InvalidParameter, InvalidRequestParam,InvalidAddress, CantSend. ex.Message should give more details of exception</exception>
        public void SendAsync(
            Address destinationAddress,
            SubscribeCovPropertyResultHandler callbackHandler)
        {
            // A null source address is passed through to Helper.CheckAndReturnAddress like any
            // other value.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Sends SubscribeCovProperty request to remote device asynchronously.
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <param name="callbackHandler">Handler that will receive response from destination device.Value CANNOT be NULL</param>
        /// <exception cref="ex">Will throw an exception of type : InvalidParameter,InvalidRequestParam ,InvalidAddress, CantSend. ex.Message should give more details of exception</exception>
        public void SendAsync(
            Address sourceAddress,
            Address destinationAddress,
            SubscribeCovPropertyResultHandler callbackHandler)
        {
            try
            {
                var req = CreateSubscribeCovPropertyRequest(
                    sourceAddress,
                    destinationAddress);
                // The builder returns null when there is no configured local device or the
                // destination does not resolve; both are reported as CantSend.
                if (req == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                req.AsynchronousSend(aOutgoingRequest => SubscribeCovPropertyResponseHandler(aOutgoingRequest, callbackHandler));
                // The invoke id is read only after AsynchronousSend, because the stack attaches
                // the request PDU while sending.
                if (req.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(((BACnet_Pdu)req.Request).GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                // Logs the exception and rethrows it unchanged, so callers still get
                // InvalidParameter, InvalidAddress or CantSend.
                throw;
            }
        }

        public SubscribeCovPropertyResult SendSync(
            Address destinationAddress)
        {
            return SendSync(
                null, destinationAddress);
        }
        /// <summary>
        /// Sends SubscribeCovProperty request to remote device synchronously
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <returns>Response received from the remote device.SubscribeCovPropertyResult will be set or Error will be set or BACnetReject will be set or NULL if no response is received</returns>
        /// <exception cref="ex">Will throw an exception of type : InvalidParameter, InvalidRequestParam,InvalidAddress, CantSend. ex.Message should give more details of exception</exception>
        public SubscribeCovPropertyResult SendSync(
            Address sourceAddress,
            Address destinationAddress)
        {
            ClientSubscribeCovProperty req = null;
            try
            {
                req = CreateSubscribeCovPropertyRequest(
                   sourceAddress,
                   destinationAddress);
                if (req == null)
                {
                    throw new CantSend();
                }
                // Blocks the calling thread until the stack returns a PDU for this request.
                BACnet_Pdu gpdu = req.SynchronousSend();

                // The reply PDU carries the outcome (ack, error, reject or abort), so the
                // request's own parameters are copied onto the result to show what was asked for.
                // PeerAddress and SourceAddress both take the reply's source address.
                var response = new SubscribeCovPropertyResult(
                    gpdu, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
                {
                    SubscriberProcessIdentifier = SubscriberProcessIdentifier,
                    MonitoredObjectIdentifier = MonitoredObjectIdentifier,
                    MonitoredPropertyIdentifier = MonitoredPropertyIdentifier,
                    CovIncrement = CovIncrement,
                    IssueConfirmedNotifications = IssueConfirmedNotifications,
                    Lifetime = Lifetime,
                    PeerAddress = gpdu.SourceAddress,
                    SourceAddress = gpdu.SourceAddress,
                    DestinationAddress = gpdu.DestinationAddress
                };
                return response;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Sends SubscribeCovProperty request to remote device using Task
        /// </summary>
        /// <param name="destinationAddress">Address of Destination device</param>
        /// <returns>Task result.</returns>
        public SubscribeCovPropertyResult SendTaskAsync(
            Address destinationAddress)
        {
            return SendTaskAsync(
                null, destinationAddress);
        }

        /// <summary>
        /// Sends SubscribeCovProperty request to remote device using Task
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <returns>Task result.</returns>
        public SubscribeCovPropertyResult SendTaskAsync(
            Address sourceAddress,
            Address destinationAddress)
        {
            try
            {
                // SendTask moves SendSync onto the thread pool, and this method then blocks until
                // it finishes.
                var task = SendTask(
                    sourceAddress, destinationAddress);
                Task.WaitAll(new Task[] { task });
                return task.Result;
            }
            catch (AggregateException ex)
            {
                // Task.WaitAll wraps failures in an AggregateException. Flattening it and taking
                // the inner exception gives the caller the original InvalidParameter, CantSend and
                // so on.
                var exception = ex.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, exception);
                throw exception;
            }
        }

        /// <summary>
        /// Sends SubscribeCovProperty request to remote device asynchronously and
        /// waits for response from remote device.
        /// </summary>
        /// <param name="aSrcAddress">Address of source device</param>
        /// <param name="aDstAddress">Address of destination device</param>
        /// <returns>Task result.</returns>
        async Task<SubscribeCovPropertyResult> SendTask(
            Address aSrcAddress, Address aDstAddress)
        {
            SubscribeCovPropertyResult response = null;
            // The result is captured through the closure. An exception thrown by SendSync faults
            // reqTask and comes back out of the await.
            var reqTask = Task.Run(() => { response = SendSync(aSrcAddress, aDstAddress); });
            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }
        /// <summary>
        /// Create ClientSubscribeCovProperty using the first configured local device as source device.
        /// </summary>
        /// <param name="aSrcAddress"></param>
        /// <param name="aDstAddress"></param>
        /// <returns>Returns ClientSubscribeCovProperty object</returns>
        /// <exception cref="InvalidAddress"></exception>
        private ClientSubscribeCovProperty CreateSubscribeCovPropertyRequest(
             Address aSrcAddress,
             Address aDstAddress)
        {
            Helper.CheckStackInitStatus();

            // A null destination is rejected outright, so this request has no broadcast form.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(String.Format("Invalid address", "destinationAddress"));
            }
            // Parameter checks run before any address lookup, so bad identifiers fail with
            // InvalidParameter even when the addresses are also bad.
            ValidateInputIdentifiers();

            var dest = Helper.CheckAndReturnAddress(aDstAddress);
            var src = Helper.CheckAndReturnAddress(aSrcAddress);
            // Returns null rather than throwing; both send paths turn a null request into
            // CantSend.
            if (BACnetConfiguration.BacBoxDevices == null
                || !(BACnetConfiguration.BacBoxDevices.Count > 0))
            {
                return null;
            }

            // Only the first configured device is used as the sender, even if several are
            // configured.
            var localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
            if (localDevice == null)
            {
                return null;
            }
            if (dest != null)
            {
                var request = ClientSubscribeCovProperty.NewRequest(
                    src,
                    dest,
                    localDevice,
                    ApduConfiguration
                    );
                // The three required fields go in first; the optional ones follow and may be null.
                request.SetParameters(MonitoredObjectIdentifier, MonitoredPropertyIdentifier, SubscriberProcessIdentifier);
                request.SetIssueConfirmedNotifications(IssueConfirmedNotifications);
                request.SetLifeTime(Lifetime);
                // A null CovIncrement returns the request without one, so the remote device uses
                // its own increment.
                if (CovIncrement == null)
                {
                    return request;
                }
                // The value goes through BACnet_Real's conversion to float? before it is set.
                request.SetCovIncrement(((float?)CovIncrement).Value);
                return request;
            }
            return null;
        }

        /// <summary>
        /// Method that will handle the response from the peer and then callback
        /// the sender
        /// </summary>
        /// <param name="aOutgoingRequest">Outgoing request</param>
        private void SubscribeCovPropertyResponseHandler(ApduOutgoingData aOutgoingRequest, SubscribeCovPropertyResultHandler callbackHandler)
        {
            // Runs in the stack's reply path. Exceptions here, including ones thrown by the
            // caller's callback, are logged and not rethrown.
            try
            {
                // A null outgoing request means there is nothing to report, so the callback is not
                // called.
                if (aOutgoingRequest != null)
                {
                    var gpdu = aOutgoingRequest.GetApduConfirm();

                    var result = new SubscribeCovPropertyResult(
                        gpdu, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
                    {
                        SubscriberProcessIdentifier = SubscriberProcessIdentifier,
                        MonitoredObjectIdentifier = MonitoredObjectIdentifier,
                        MonitoredPropertyIdentifier = MonitoredPropertyIdentifier,
                        IssueConfirmedNotifications = IssueConfirmedNotifications,
                        CovIncrement = CovIncrement,
                        Lifetime = Lifetime,
                        PeerAddress = gpdu.SourceAddress,
                        SourceAddress = gpdu.SourceAddress,
                        DestinationAddress = gpdu.DestinationAddress
                    };
                    // The callback is skipped silently when it is null.
                    if (callbackHandler != null)
                        callbackHandler(result);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

        private void ValidateInputIdentifiers()
        {
            if (Helper.IsNull(MonitoredObjectIdentifier) || Helper.IsNull(MonitoredPropertyIdentifier))
            {
                throw new InvalidParameter();
            }
            if (Helper.IsNull(MonitoredPropertyIdentifier))
            {
                throw new InvalidParameter();
            }

            // A Lifetime of 0 is refused; null means no lifetime is sent.
            if (Lifetime != null && (uint)Lifetime == 0)
            {
                throw new InvalidParameter($"Invalid Parameter." + "\r\nParameter name: " + nameof(Lifetime) + " (0 is not allowed)");
            }

            // Requires both fields or neither. For example, IssueConfirmedNotifications = true
            // with Lifetime = null fails here, while both null passes.
            if (IssueConfirmedNotifications.HasValue != (Lifetime != null))
            {
                throw new InvalidParameter($"Invalid Parameters." +
                                           "\r\nParameter name: " + nameof(IssueConfirmedNotifications) +
                                           "\r\nParameter name: " + nameof(Lifetime));
            }
        }
    }
}
