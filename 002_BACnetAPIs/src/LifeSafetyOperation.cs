namespace BACnetAPIs
{
    using System;
    using System.Threading.Tasks;
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;
    #region --Public--
    /// <summary>
    /// LifesafetyService is a BACnet service which confirm the status of a fire-safety object.
    ///This Service is executed by a client supporting the ACTIVATE-CHANGE group.
    /// </summary>
    public class LifeSafetyOperation : IRequest, IServiceParameters
    {
        /// <summary>
        /// The unique invoke id value will get populated, once service request is sent
        ///     1. In asynchronous send, will give correct value. Not applicable on Synchronous send.
        ///     2. Incase of multiple request, will contain most recent value
        /// </summary>
        public Nullable<uint> InvokeId { get; set; }

        /// <summary>
        /// Gets or sets the BACnet life safety object ObjectIdentifier, this type denotes whether object type
        /// is life-safety-point or life-safety-zone.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the peer address, which denotes the remote devices address. <see cref="Address"/>
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// The BACnet Address of remote device which initiates the request
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// The BACnet address of the device for which request is intended
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets the request envelope to holds the actual life safety operation request <see cref="BACnet_LifeSafetyOperation"/>
        /// </summary>
        public BACnet_LifeSafetyOperation.EnumChoice Request { get; set; }

        /// <summary>
        /// Gets or sets the requesting process id. <see cref="uint"/> 
        /// </summary>
        public uint RequestingProcessId { get; set; }

        /// <summary>
        /// Gets or sets the requesting source. <see cref="System.String"/> 
        /// </summary>
        public string RequestingSource { get; set; }

        /// <summary>
        /// User configurations to send confirmed request , noOfApduRetries is used to reset the 
        /// no.of Apdu Retries per request from application level
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #region "Events"
        #endregion
        
        #region "Constructors"
        /// <summary>
        /// Initializes a new instance of the <see cref="LifeSafetyOperation"/> class.
        /// </summary>
        /// <param name="requestingProcessId">The requesting process identifier.</param>
        /// <param name="requestingSource">The requesting source.</param>
        /// <param name="request">The request.</param>
        public LifeSafetyOperation(uint requestingProcessId, string requestingSource, BACnet_LifeSafetyOperation.EnumChoice request)
        {
            // This overload leaves ObjectIdentifier null, and the request is then sent without an
            // object identifier.
            SetPropertyValues(requestingProcessId, requestingSource, request);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LifeSafetyOperation"/> class.
        /// </summary>
        /// <param name="requestingProcessId">The requesting process identifier.</param>
        /// <param name="requestingSource">The requesting source.</param>
        /// <param name="request">The request.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="objectInstance">The object instance.</param>
        public LifeSafetyOperation(uint requestingProcessId, string requestingSource, BACnet_LifeSafetyOperation.EnumChoice request,
            uint objectType, uint objectInstance)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            SetPropertyValues(requestingProcessId, requestingSource, request);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LifeSafetyOperation"/> class.
        /// </summary>
        /// <param name="requestingProcessId">The requesting process identifier.</param>
        /// <param name="requestingSource">The requesting source.</param>
        /// <param name="request">The request.</param>
        /// <param name="objectTypeEnum">The object type enum.</param>
        /// <param name="objectInstance">The object instance.</param>
        public LifeSafetyOperation(uint requestingProcessId, string requestingSource, BACnet_LifeSafetyOperation.EnumChoice request,
            BACnetDataModel.BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
            SetPropertyValues(requestingProcessId, requestingSource, request);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LifeSafetyOperation"/> class.
        /// </summary>
        /// <param name="requestingProcessId">The requesting process identifier.</param>
        /// <param name="requestingSource">The requesting source.</param>
        /// <param name="request">The request.</param>
        /// <param name="objectIdentifier">The object identifier.</param>
        public LifeSafetyOperation(uint requestingProcessId, string requestingSource, BACnet_LifeSafetyOperation.EnumChoice request,
            BACnet_ObjectIdentifier objectIdentifier)
        {
            ObjectIdentifier = objectIdentifier;
            SetPropertyValues(requestingProcessId, requestingSource, request);
        }
        #endregion
        
        #region --Public Functions--
        /// <summary>
        /// This function is used send Life Safety Operation request from the local device with source address
        /// is the local device address to the specified destination address 
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address destinationAddress, LifeSafetyOperationResponseHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// This function is used send Life Safety Operation request from the source address to the specified 
        /// destination address
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, LifeSafetyOperationResponseHandler callbackHandler)
        {
            try
            {
                BACnet.Client.ClientLifeSafetyOperation reqCntlr = CreateLifeSafetyOp(sourceAddress, destinationAddress);
                if (reqCntlr == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                // The private handler is registered so the reply is parsed into a
                // LifeSafetyOperationResponse before the user callback runs.
                reqCntlr.AsynchronousSend(aOutgoingRequest => LifeSafetyOpResponseHandler(aOutgoingRequest, callbackHandler));

                //fetching the current unique invoke id used for sending request
                if (reqCntlr.Request != null)
                {
                    // Read after sending, because the invoke id exists only once the request has
                    // been built and sent.
                    this.InvokeId = Helper.ExtractInvokeId(reqCntlr.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// This function is used send Life Safety Operation request from the local device with source address
        /// is the local device address to the specified destination address  
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public LifeSafetyOperationResponse SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// This function is used send Life Safety Operation request from the source address to the specified destination address
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public LifeSafetyOperationResponse SendSync(Address sourceAddress, Address destinationAddress)
        {
            BACnet.Client.ClientLifeSafetyOperation reqCntlr = null;
            try
            {
                reqCntlr = CreateLifeSafetyOp(sourceAddress, destinationAddress);
                if (reqCntlr == null)
                {
                    throw new CantSend();
                }
                // Blocks until a reply PDU arrives or the stack gives up.
                BACnet_Pdu apduDetails = reqCntlr.SynchronousSend();
                LifeSafetyOperationResponse response = new LifeSafetyOperationResponse(apduDetails, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PeerAddress = apduDetails.SourceAddress,
                    SourceAddress = apduDetails.SourceAddress,
                    DestinationAddress = apduDetails.DestinationAddress
                };
                return response;
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// This function is used send Life Safety Operation request from the local device with source address
        /// is the local device address to the specified destination address. 
        /// This API is used for send the request Asynchronously on main thread
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public LifeSafetyOperationResponse SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// This function is used send Life Safety Operation request from the local device with source address
        /// is the local device address to the specified destination address. 
        /// This API is used for send the request Asynchronously on main thread
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public LifeSafetyOperationResponse SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<LifeSafetyOperationResponse> reqTask = SendTask(sourceAddress, destinationAddress);
                // Blocks the caller; the catch below unwraps the AggregateException into the
                // original exception.
                Task.WaitAll(new Task[] { reqTask });
                return reqTask.Result;
            }
            catch (AggregateException aexp)
            {
                Exception exception = aexp.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(Logger.LogType.Error, exception);
                throw exception;
            } 
        }
        #endregion
        /// <summary>
        /// Create the object of BACnet Life Safety Operation and return to calling function
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        private BACnet.Client.ClientLifeSafetyOperation CreateLifeSafetyOp(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            BACnet.Client.ClientLifeSafetyOperation reqCntlr = null;
            // Address checks run before the device check, so a bad address is reported even when
            // no device is configured.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }
            BACnet_Address ltDstAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address ltSrcAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            // No configured devices means null, which every caller turns into CantSend.
            if (BACnetConfiguration.BacBoxDevices == null || (!(BACnetConfiguration.BacBoxDevices.Count > 0)))
            {
                return null;
            }
            if (ObjectIdentifier != null)
            {
                Helper.ValidateObjectIdentifier(ObjectIdentifier);
            }

            // The requesting source is required, while the object identifier is optional and
            // validated only when set.
            if (Helper.IsNull(RequestingSource))
            {
                throw new InvalidParameter("Invalid value received.\r\nParameter name: RequestingSource");
            }

            AbstractLocalDevice device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
            // A device without a local device also yields null, and so CantSend.
            if (device != null)
            {
                reqCntlr = BACnet.Client.ClientLifeSafetyOperation.NewRequest(ltSrcAddress, ltDstAddress, device, ApduConfiguration);
                reqCntlr.SetParameters(RequestingProcessId, RequestingSource, Request, ObjectIdentifier);
            }
            return reqCntlr;
        }

        /// <summary> 
        /// Sends LifeSafetyOperation Request to the input destination address
        /// </summary> 
        /// <param name="aDstAddress"></param> 
        /// <returns>LifeSafetyOperationResponse </returns> 
        private async Task<LifeSafetyOperationResponse> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            LifeSafetyOperationResponse response = null;
            Task reqTask = Task.Run(() =>
            {
                // Runs the blocking send on the pool; its exceptions fault the task.
                response = SendSync(aSrcAddress, aDstAddress);
            });

            if (reqTask != null)
            {
                // Avoids capturing the context that SendTaskAsync blocks on, which prevents a
                // deadlock.
                await reqTask.ConfigureAwait(continueOnCapturedContext: false);
            }

            return response;
        }

        /// <summary>
        /// Invoked, after the parsing of response request is completed in this function.
        /// user application will not have access to this, rather BACnet Services raises an event
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        private void LifeSafetyOpResponseHandler(ApduOutgoingData aOutgoingRequest, LifeSafetyOperationResponseHandler callbackHandler)
        {
            // Errors from parsing or from the user callback are logged and swallowed, so none of
            // them propagate into the stack's callback.
            try
            {
                if (aOutgoingRequest != null)
                {
                    BACnet_Pdu apduDetails = aOutgoingRequest.GetApduConfirm();
                    LifeSafetyOperationResponse response = new LifeSafetyOperationResponse(apduDetails, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
                    {
                        ObjectIdentifier = ObjectIdentifier,
                        PeerAddress = apduDetails.SourceAddress,
                        SourceAddress = apduDetails.SourceAddress,
                        DestinationAddress = apduDetails.DestinationAddress
                    };

                    if (callbackHandler != null)
                    {
                        callbackHandler(response);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Sets the property values, this call is needed a constructor already refers to 
        /// BACnet_ObjectIdentifier
        /// </summary>
        /// <param name="requestingProcessId">The requesting process identifier.</param>
        /// <param name="requestingSource">The requesting source.</param>
        /// <param name="request">The request.</param>
        private void SetPropertyValues(uint requestingProcessId, string requestingSource, BACnet_LifeSafetyOperation.EnumChoice request)
        {
            RequestingProcessId = requestingProcessId;
            RequestingSource = requestingSource;
            Request = request;
        }

        #region --Delegate Function--
        /// <summary>
        /// Life Safety Operation Callback handler which provides handling of the BACnet life safety operation request(SAFETY OFFERED/UNSILENCE/SILENCE....etc)
        /// initiated from the BACnet client.
        /// </summary>
        /// <param name="result">The life safety operation result <see cref="LifeSafetyOperationResponse"/></param>
        public delegate void LifeSafetyOperationResponseHandler(LifeSafetyOperationResponse result);
        #endregion
    }
    #endregion
}
