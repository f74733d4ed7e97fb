namespace BACnetAPIs
{
    using System;
    using System.Threading.Tasks;
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;
    /// <summary>
    /// BACnet GetEventInformation Request
    /// The GetEventInformation service is used by a remote device to obtain a summary of "active'' event
    /// states from an Event Enrollment object or a device.Event information is filtered based on the
    /// eventsenabled,acknowledge transitions properties of the Event Enrollment or device object.
    /// </summary>
    public class GetEventInformation : IRequest, IServiceParameters
    {
        /// <summary>
        /// 12.31.1 Last Received Object Identifier[optional]
        /// This parameter, if present, shall indicate an object identifier that is not to be included in the
        /// returned ListOfEventSummaries. If not present, the local BACnet-user shall ignore this request
        /// if an error occurs during a previous invocation of GetEventInformation
        /// </summary>
        public BACnet_ObjectIdentifier LastReceivedObjectIdentifier { get; set; }

        /// <summary>
        /// The unique invoke id value will get populated, once service request is sent
        ///     1. In asynchronous send, will give correct value. Not applicable on Synchronous send.
        ///     2. Incase of multiple request, will contain most recent value
        /// </summary>
        public Nullable<uint> InvokeId { get; set; }

        /// <summary>
        /// The BACnet Address of remote device which initiates the request
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// The BACnet address of remote device which initiates the request
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// The BACnet address of the device for which request is intended
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// User configurations to send confirmed request , noOfApduRetries is used to reset the 
        /// no.of Apdu Retries per request from application level
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }
        
        #region "Constructors"
        /// <summary>
        /// All the parameters which can be set by user are optional,so a constructor need not be neccesary 
        /// one but incorporated for ease of usage
        /// </summary>
        public GetEventInformation()
        {
            // Null means the request carries no Last Received Object Identifier, so the remote
            // device starts its summary list from the beginning.
            LastReceivedObjectIdentifier = null;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetEventInformation"/> class.
        /// </summary>
        /// <param name="lastReceivedObjectIdentifier">Last received object identifier.</param>
        public GetEventInformation(BACnet_ObjectIdentifier lastReceivedObjectIdentifier)
        {
            LastReceivedObjectIdentifier = lastReceivedObjectIdentifier;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetEventInformation"/> class.
        /// </summary>
        /// <param name="lastReceivedobjectType">Last received object type.</param>
        /// <param name="lastReceivedobjectInstance">Last received object instance.</param>
        public GetEventInformation(uint lastReceivedobjectType, uint lastReceivedobjectInstance)
        {
            LastReceivedObjectIdentifier = new BACnet_ObjectIdentifier(lastReceivedobjectType, lastReceivedobjectInstance);
        }
        
        /// <summary>
        /// Same as the (uint, uint) overload, but the object type is given as the data model's enum
        /// rather than a raw number.
        /// </summary>
        public GetEventInformation(BACnetDataModel.BACnet_ObjectType.EnumChoice lastReceivedobjectTypeEnum, uint lastReceivedobjectInstance)
        {
            LastReceivedObjectIdentifier = new BACnet_ObjectIdentifier(lastReceivedobjectTypeEnum, lastReceivedobjectInstance);
        }
        #endregion
        /// <summary>
        /// Creat the object of BACnet Client Get Event Information and return to calling function
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        private BACnet.Client.ClientGetEventInformation CreateGetEventInformation(Address aSrcAddress, Address aDstAddress)
        {
            // The stack must be initialised before any address conversion or request creation
            // below; this check runs first for that reason.
            Helper.CheckStackInitStatus();
            if (aDstAddress == null)
            {
                // Only the destination is mandatory; a null source is passed on to
                // CheckAndReturnAddress and left to it.
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }

            BACnet_Address ltDstAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address ltSrcAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            // The identifier is optional, so it is validated only when present; a null value is
            // passed through to SetParameters unchanged.
            if (LastReceivedObjectIdentifier != null)
            {
                Helper.ValidateObjectIdentifier(LastReceivedObjectIdentifier);
            }

            // The request is always issued from the first configured device; an empty
            // BacBoxDevices list is not checked here, unlike CreateLifeSafetyOp.
            AbstractLocalDevice device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
            if (device == null)
            {
                // A null return is turned into CantSend by every caller.
                return null;
            }

            BACnet.Client.ClientGetEventInformation reqCntlr = BACnet.Client.ClientGetEventInformation.NewRequest(ltSrcAddress, ltDstAddress, device, ApduConfiguration);
            reqCntlr.SetParameters(LastReceivedObjectIdentifier);
            return reqCntlr;
        }
        
        /// <summary>
        /// Parses the response and delivers it to the given callback of the request it belongs to.
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="callbackHandler"></param>
        private void GetEventInformationHandler(ApduOutgoingData aOutgoingRequest, GetEventInformationResultHandler callbackHandler)
        {
            // This runs on the stack's callback path, so exceptions are logged and swallowed
            // rather than thrown back into the stack.
            try
            {
                if (aOutgoingRequest != null)
                {
                    BACnet_Pdu apduDetails = aOutgoingRequest.GetApduConfirm();
                    // The request's own LastReceivedObjectIdentifier is copied onto the result so
                    // a caller can match the reply to the request it made.
                    GetEventInformationResult response = new GetEventInformationResult(apduDetails, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
                    {
                        LastReceivedObjectIdentifier = LastReceivedObjectIdentifier,
                        PeerAddress = apduDetails.SourceAddress,
                        SourceAddress = apduDetails.SourceAddress,
                        DestinationAddress = apduDetails.DestinationAddress
                    };

                    // EventSummaries is null for any reply that is not an Ack, such as an error,
                    // reject or abort.
                    if (response.EventSummaries != null)
                    {
                        foreach (EventNotificationsData item in response.EventSummaries)
                        {
                            // Each summary gets the responding device's address, because the
                            // summary list itself carries no address.
                            item.PeerAddress = apduDetails.SourceAddress;
                            item.SourceAddress = apduDetails.SourceAddress;
                        }
                    }

                    if (callbackHandler != null)
                    {
                        callbackHandler(response);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// This function is used send get event information request from the local device with source address
        /// is the local device address to the specified destination address 
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address destinationAddress, GetEventInformationResultHandler callbackHandler)
        {
            // A null source lets the stack choose the local device's address.
            SendAsync((Address)null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// This function is used send get event information request from the source address to the specified 
        /// destination address
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, GetEventInformationResultHandler callbackHandler)
        {
            try
            {
                BACnet.Client.ClientGetEventInformation reqCntlr = CreateGetEventInformation(sourceAddress, destinationAddress);
                if (reqCntlr == null)
                {
                    throw new CantSend();
                }
                // The handler is bound to this request only, so overlapping sends each get
                // their own reply.
                // GetEventInformationHandler is passed instead of the user callback so that
                // parsing happens before the user sees the result.
                reqCntlr.AsynchronousSend((ApduOutgoingData aOutgoingRequest) => GetEventInformationHandler(aOutgoingRequest, callbackHandler));

                //fetching the current unique invoke id used for sending request
                if (reqCntlr.Request != null)
                {
                    // This is read after the send because the invoke id is assigned when the
                    // request goes out; overlapping sends overwrite it with the latest one.
                    this.InvokeId = Helper.ExtractInvokeId(reqCntlr.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(Logger.LogType.Error, ex);
                // The exception is rethrown with throw; so the caller keeps the original stack
                // trace after it has been logged.
                throw;
            }
        }

        /// <summary>
        /// This function is used send get event information request from the local device with source address
        /// is the local device address to the specified destination address  
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public GetEventInformationResult SendSync(Address destinationAddress)
        {
            return SendSync((Address)null, destinationAddress);
        }

        /// <summary>
        /// This function is used send get event information request from the source address to the specified destination address
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public GetEventInformationResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            BACnet.Client.ClientGetEventInformation reqCntlr = null;
            try
            {
                reqCntlr = CreateGetEventInformation(sourceAddress, destinationAddress);
                if (reqCntlr == null)
                {
                    throw new CantSend();
                }
                // This blocks until the stack produces a reply PDU or fails, for example on a
                // timeout or once the APDU retries are used up.
                BACnet_Pdu apduDetails = reqCntlr.SynchronousSend();
                GetEventInformationResult response = new GetEventInformationResult(apduDetails, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation)
                {
                    LastReceivedObjectIdentifier = LastReceivedObjectIdentifier,
                    PeerAddress = apduDetails.SourceAddress,
                    SourceAddress = apduDetails.SourceAddress,
                    DestinationAddress = apduDetails.DestinationAddress
                };

                if (response.EventSummaries != null)
                {
                    foreach (EventNotificationsData item in response.EventSummaries)
                    {
                        item.PeerAddress = apduDetails.SourceAddress;
                        item.SourceAddress = apduDetails.SourceAddress;
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// This function is used send get event information request from the local device with source address
        /// is the local device address to the specified destination address. 
        /// This API is used for send the request Asynchronously on main thread
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public GetEventInformationResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync((Address)null, destinationAddress);
        }

        /// <summary>
        /// This function is used send get event information request from the local device with source address
        /// is the local device address to the specified destination address. 
        /// This API is used for send the request Asynchronously on main thread
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public GetEventInformationResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<GetEventInformationResult> reqTask = SendTask(sourceAddress, destinationAddress);
                // This blocks the calling thread until the task ends, despite the Async suffix; a
                // failure surfaces as an AggregateException.
                Task.WaitAll(new Task[] { reqTask });
                return reqTask.Result;
            }
            catch (AggregateException aexp)
            {
                // This unwraps the AggregateException so callers see the original exception type,
                // such as CantSend or InvalidAddress; it is rethrown with a new stack trace.
                Exception exception = aexp.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(Logger.LogType.Error, exception);
                throw exception;
            }
        }

        /// <summary> 
        /// Sends GetEventInformation Request 
        /// </summary> 
        /// <param name="destinationAddress"></param> 
        /// <returns>GetEventInformationResult</returns> 
        private async Task<GetEventInformationResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            GetEventInformationResult response = null;
            Task reqTask = Task.Run(() =>
            {
                // The synchronous send runs on a pool thread; its exceptions fault the task and
                // reach SendTaskAsync.
                response = SendSync(aSrcAddress, aDstAddress);
            });

            if (reqTask != null)
            {
                // ConfigureAwait(false) stops the continuation from posting back to the caller's
                // context, which SendTaskAsync is blocking; without it a UI thread would deadlock.
                await reqTask.ConfigureAwait(continueOnCapturedContext: false);
            }

            return response;
        }

        #region "Delegate Functions"

        /// <summary>
        /// Invokes the GetEventInformation's result in Async model of processing
        /// </summary>
        /// <param name="result">The result returned after processing the GetEventInformation Result <see cref="GetEventInformationResult"/>.</param>
        public delegate void GetEventInformationResultHandler(GetEventInformationResult result);
        #endregion
    }
}
