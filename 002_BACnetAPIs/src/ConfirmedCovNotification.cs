using System;
using System.Linq;
using System.Threading.Tasks;
using BACnet.Server;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    ///  This ConfirmedCovNotification implements interface IRequest and IServiceParameter
    /// </summary>
    public class ConfirmedCovNotification : IRequest, IServiceParameters
    {
        /// <summary>
        ///  This delegate function is used to register handle for receiving response
        /// </summary>
        /// <param name="result"></param>
        public delegate void ConfirmedCovNotificationResultHandler(ConfirmedCovNotificationResult result);


        /// <summary>
        /// Initiating Device Id is always corresponds to device. Hence the value cannot be different
        /// </summary>
        /// <param name="subsriberProcessId"></param>
        /// <param name="initiatingDeviceId"></param>
        /// <param name="monitoredObjectId"></param>
        /// <param name="timeRemaining"></param>
        /// <param name="listOfValues"></param>
        public ConfirmedCovNotification(BACnet_ObjectIdentifier initiatingDeviceId,
                                        BACnet_ObjectIdentifier monitoredObjectId,
                                        BACnet_ConfirmedCovNotificationRequestListOfValues listOfValues,
                                        uint subsriberProcessId, uint timeRemaining = 0)
        {
            // Nothing is checked here; ValidateAllParameters checks these values when a request is
            // built.
            SubsriberProcessId = subsriberProcessId;
            InitiatingDeviceId = initiatingDeviceId;
            MonitoredObjectId = monitoredObjectId;
            TimeRemaining = timeRemaining;
            ListOfValues = listOfValues;
        }

        public ConfirmedCovNotification(uint initiatingDeviceInstance, uint monitoredObjectType,
                                        uint monitoredObjectInstance,
                                        System.Collections.Generic.List<BACnet_PropertyValue> listOfPropertyValues,
                                        uint subsriberProcessId, uint timeRemaining = 0)
        {
            SubsriberProcessId = subsriberProcessId;
            // The initiating id is always built as a device object, so only the instance number
            // comes from the caller.
            InitiatingDeviceId = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device,
                                                             initiatingDeviceInstance);
            MonitoredObjectId = 
                new BACnet_ObjectIdentifier(monitoredObjectType, monitoredObjectInstance);
            TimeRemaining = timeRemaining;
            ListOfValues = new BACnet_ConfirmedCovNotificationRequestListOfValues();
            // A null list throws an ArgumentNullException at ToArray, and an empty list gives an
            // empty ListOfValues.
            ListOfValues.PushAllElements(listOfPropertyValues.ToArray());
        }

        public ConfirmedCovNotification(uint initiatingDeviceInstance, uint monitoredObjectType,
                                        uint monitoredObjectInstance,
                                        System.Collections.Generic.List<PropertyList> listOfPropertyList,
                                        uint subsriberProcessId, uint timeRemaining = 0)
        {
            SubsriberProcessId = subsriberProcessId;
            InitiatingDeviceId = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device,
                                                             initiatingDeviceInstance);
            MonitoredObjectId =
                new BACnet_ObjectIdentifier(monitoredObjectType, monitoredObjectInstance);
            TimeRemaining = timeRemaining;
            // A null or empty list leaves ListOfValues null, so the validation at send time
            // decides what happens.
            if (listOfPropertyList != null && listOfPropertyList.Any())
            {
                ListOfValues = new BACnet_ConfirmedCovNotificationRequestListOfValues();
                foreach (var element in listOfPropertyList)
                {
                    var proValue = new BACnet_PropertyValue
                    {
                        PropertyIdentifier = element.PropertyIdentifier,
                        Value = new BACnet_Any(element.PropertyValue),
                        PropertyArrayIndex = (BACnet_Unsigned)(ulong?)element.PropertyArrayIndex,
                        Priority = new BACnet_PropertyValuePriority(element.Priority)
                    };
                    ListOfValues.PushElement(proValue);
                }
            }
        }

        /// <summary>
        /// Initiating Device Id is always corresponds to device. Hence the value cannot be different
        /// </summary>
        public BACnet_ObjectIdentifier InitiatingDeviceId { get; set; }

        /// <summary>
        /// Invode ID or transaction ID of the confirmed request
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// The property values reported to the subscriber; they are checked by
        /// Helper.ValidateListOfBACnetPropertyValues before sending.
        /// </summary>
        public BACnet_ConfirmedCovNotificationRequestListOfValues ListOfValues { get; set; }

        public BACnet_ObjectIdentifier MonitoredObjectId { get; set; }

        /// <summary>
        /// Property PeerAddress
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public uint SubsriberProcessId { get; set; }

        /// <summary>
        /// The time indicates the time remaining, in seconds not including transmission delays, 
        /// until the subscription #expires and must be #renewed
        /// </summary>
        public uint TimeRemaining { get; set; }

        /// <summary>
        /// SendAsync function is used to send ConfirmedCovNotification request
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address destinationAddress, ConfirmedCovNotificationResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// SendAsync function is used to send ConfirmedCovNotification request
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <param name="sourceAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address sourceAddress, Address destinationAddress,
                              ConfirmedCovNotificationResultHandler callbackHandler)
        {
            try
            {
                // This returns null, not an exception, when no local device is configured, and
                // that null becomes CantSend.
                var request = CreateConfirmedCovNotification(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                request.AsynchronousSend(aOutgoingRequest => ConfirmedCovNotificationResponseHandler(aOutgoingRequest, callbackHandler));

                if (request.Request != null)
                {
                    // InvokeId is captured after the send, because the confirmed PDU is only
                    // created by AsynchronousSend.
                    InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(e);
                throw;
            }
        }

        /// <summary>
        ///  This SendSync function is used to send ConfirmedCovNotification synchronously
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ConfirmedCovNotificationResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        ///  This SendSync function is used to send ConfirmedCovNotification request synchronously
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ConfirmedCovNotificationResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            BACnet_ServerConfirmedCovNotification request = null;
            try
            {
                request = CreateConfirmedCovNotification(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                BACnet_Pdu result = request.SynchronousSend();

                var resp = new ConfirmedCovNotificationResult(result,
                                                              BACnet_ConfirmedServiceChoice.EnumChoice
                                                                                           .ConfirmedCovNotification)
                {
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                return resp;
            }
            catch (Exception e)
            {
                Logger.WriteLog(e);
                throw;
            }
        }

        /// <summary>
        ///  This SendTaskAsync is used to send ConfirmedCovNotification asynchronously using task
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ConfirmedCovNotificationResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }
        /// <summary>
        ///  This SendTaskAsync is used to send ConfirmedCovNotification asynchronously using task
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ConfirmedCovNotificationResult SendTaskAsync(Address sourceAddress, Address destinationAddress)  
        {
            try
            {
                var task = SendTask(sourceAddress, destinationAddress);

                // Blocks until the pool thread finishes SendSync; the result is returned directly
                // rather than as a task.
                Task.WaitAll(task);

                return task.Result;
            }
            catch (AggregateException ae)
            {
                // The single inner exception from the flattened AggregateException is rethrown so
                // callers see the original type.
                Exception inner = ae.Flatten().InnerException;
                Logger.WriteLog(inner);
                throw inner;
            }
        }

        /// <summary>
        /// This ConfirmedCovNotificationResponseHandler is used to broadcast the received response
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        private void ConfirmedCovNotificationResponseHandler(ApduOutgoingData aOutgoingRequest, ConfirmedCovNotificationResultHandler callbackHandler)
        {
            try
            {
                // A null request fires no callback.
                if (aOutgoingRequest == null)
                {
                    return;
                }

                BACnet_Pdu result = aOutgoingRequest.GetApduConfirm();

                var resp = new ConfirmedCovNotificationResult(result,
                                                              BACnet_ConfirmedServiceChoice.EnumChoice
                                                                                           .
                                                                                           ConfirmedCovNotification)
                {
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                if (callbackHandler != null)
                {
                    callbackHandler(resp);
                }
            }
            catch (Exception e)
            {
                // Callback exceptions are only logged and never reach the sending code.
                Logger.WriteLog(e);
            }
        }

        /// <summary>
        /// This CreateConfirmedCovNotification function creates BACnet_ServerConfirmedCovNotification
        /// </summary>
        /// <param name="aSrcAddress"></param>
        /// <param name="aDstAddress"></param>
        /// <returns></returns>
        private BACnet_ServerConfirmedCovNotification CreateConfirmedCovNotification(
            Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            BACnet_ServerConfirmedCovNotification request = null;

            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }

            // The first configured local device is always used as the notifying device; without
            // one the method returns null.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address dadr = Helper.CheckAndReturnAddress(aDstAddress);
                BACnet_Address sadr = Helper.CheckAndReturnAddress(aSrcAddress);
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

                // Validation runs after the addresses are resolved and before the request is
                // created, so a bad parameter never produces a request.
                ValidateAllParameters();

                request = BACnet_ServerConfirmedCovNotification.NewRequest(sadr, dadr, localDevice, ApduConfiguration);
                request.SetParameters(SubsriberProcessId, InitiatingDeviceId, MonitoredObjectId, TimeRemaining,
                                      ListOfValues);
            }

            return request;
        }

        private void ValidateAllParameters()
        {
            // A null InitiatingDeviceId throws a NullReferenceException here, before the helper
            // checks run.
            if (InitiatingDeviceId.ObjectType.GetEnumValue() !=
                BACnet_ObjectType.EnumChoice.Device)
            {
                throw new InvalidParameter(string.Format("The request has invalid parameter: \n {0}",
                                                         "Parameter name: InitiatingDeviceId"));
            }
            Helper.ValidateObjectIdentifier(InitiatingDeviceId);
            Helper.ValidateObjectIdentifier(MonitoredObjectId);
            Helper.ValidateListOfBACnetPropertyValues(ListOfValues);
        }

        /// <summary>
        /// This SendTask is used to send ConfirmedCovNotification asynchronously using task
        /// </summary>
        /// <param name="aSrcAddress"></param>
        /// <param name="aDstAddress"></param>
        /// <returns></returns>
        private async Task<ConfirmedCovNotificationResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            ConfirmedCovNotificationResult response = null;
            // The result is captured in a closure and is only valid after the await completes.
            var reqTask = Task.Run(() => { response = SendSync(aSrcAddress, aDstAddress); });
            await reqTask.ConfigureAwait(false);

            return response;
        }

        /// <summary>
        /// This is passed unchanged to NewRequest when the request is built.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }
    }
}
