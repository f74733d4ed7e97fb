namespace BACnetAPIs
{
    using BACnet.Client;
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// APIModifiable class provides API for ClientDeleteObject (APDU layer)
    /// </summary>
   public class DeleteObject : IRequest, IServiceParameters
    {
        /// <summary>
        /// Gets or sets Invoke Id
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Gets or sets object identifier property value
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets peer address property value
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Gets or sets source address property value
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Gets or sets destination address property value
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets ApduConfiguration property value
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }


        /// <summary>
        /// Delegate which handles the delete object result
        /// </summary>
        /// <param name="result">A DeleteObjectResult object</param>
        public delegate void DeleteObjectResultHandler(DeleteObjectResult result);

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObject" /> class.
        /// </summary>
        /// <param name="objectIdentifier">object identifier</param>
        public DeleteObject(BACnet_ObjectIdentifier objectIdentifier)
        {
            // The identifier is stored as given and is checked only when a send builds the
            // request.
            this.ObjectIdentifier = objectIdentifier;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObject" /> class.
        /// </summary>
        /// <param name="objectType">Type of object</param>
        /// <param name="objectInstance">Instance of object</param>
        public DeleteObject(uint objectType, uint objectInstance)
        {
            this.ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
        }

        /// <summary>
        /// For asynchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <param name="callbackHandler">A handler for asynchronous messages AKA events</param>
        public void SendAsync(Address destinationAddress, DeleteObjectResultHandler callbackHandler)
        {
            this.SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// For asynchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <param name="callbackHandler">A handler for asynchronous messages AKA events</param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, DeleteObjectResultHandler callbackHandler)
        {
            try
            {
                // A null result means no local device was found; it is turned into CantSend.
                ClientDeleteObject service = this.CreateDeleteObject(sourceAddress, destinationAddress);

                if (service == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                service.AsynchronousSend(aOutgoingRequest => DeleteObjectResponseHandler(aOutgoingRequest, callbackHandler));

                if (service.Request != null)
                {
                    // InvokeId is only updated when the service produced a request.
                    this.InvokeId = Helper.ExtractInvokeId(service.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception exception)
            {
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Info, exception);
                throw;
            }
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <returns>DeleteObjectResult result</returns>
        public DeleteObjectResult SendSync(Address destinationAddress)
        {
            return this.SendSync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>DeleteObjectResult result</returns>
        public DeleteObjectResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientDeleteObject service = null;
            try
            {
                service = this.CreateDeleteObject(sourceAddress, destinationAddress);

                if (service == null)
                {
                    throw new CantSend();
                }

                BACnet_Pdu resultPdu = service.SynchronousSend();

                // PeerAddress and SourceAddress both take the reply's source, the remote device.
                DeleteObjectResult deleteObjectResult = new DeleteObjectResult(resultPdu, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
                {
                    PeerAddress = resultPdu.SourceAddress,
                    SourceAddress = resultPdu.SourceAddress,
                    DestinationAddress = resultPdu.DestinationAddress
                };

                return deleteObjectResult;
            }
            catch (Exception exception)
            {
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Info, exception);
                throw;
            }
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <returns>DeleteObjectResult result</returns>
        public DeleteObjectResult SendTaskAsync(Address destinationAddress)
        {
            return this.SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>DeleteObjectResult result</returns>
        public DeleteObjectResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<DeleteObjectResult> test = this.SendTask(sourceAddress, destinationAddress);

                Task.WaitAll(test);

                return test.Result;
            }
            catch (AggregateException ex1)
            {
                // Only the first inner exception is rethrown, and the rethrow resets its stack
                // trace.
                Exception ex2 = ex1.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Info, ex2);
                throw ex2;
            }
        }

        /// <summary>
        /// Constructs Delete Object
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>Constructed service</returns>
        private ClientDeleteObject CreateDeleteObject(Address sourceAddress, Address destinationAddress)
        {
            Helper.CheckStackInitStatus();

            ClientDeleteObject service = null;

            if (destinationAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address"));
            }

            // BacBoxDevices is not null-checked here, unlike in CreateObject, so a null list
            // throws instead of returning null.
            if (BACnetConfiguration.BacBoxDevices.Any() &&
                BACnetConfiguration.BacBoxDevices[0].GetLocalDevice() != null)
            {
                BACnet_Address dstBacAddress = Helper.CheckAndReturnAddress(destinationAddress);

                BACnet_Address srcBacAddress = Helper.CheckAndReturnAddress(sourceAddress);

                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

                // The identifier is validated after the addresses resolve and before the request
                // is built.
                Helper.ValidateObjectIdentifier(this.ObjectIdentifier);

                service = ClientDeleteObject.NewRequest(srcBacAddress, dstBacAddress, localDevice, this.ApduConfiguration);

                service.SetParameters(this.ObjectIdentifier);
            }

            return service;
        }

        /// <summary>
        /// Response handler
        /// </summary>
        /// <param name="aOutgoingRequest">An outgoing request</param>
        private void DeleteObjectResponseHandler(ApduOutgoingData aOutgoingRequest, DeleteObjectResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }

                BACnet_Pdu resultReceived = aOutgoingRequest.GetApduConfirm();

                DeleteObjectResult result = new DeleteObjectResult(resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
                {
                    PeerAddress = resultReceived.SourceAddress,
                    SourceAddress = resultReceived.SourceAddress,
                    DestinationAddress = resultReceived.DestinationAddress
                };

                if (callbackHandler != null)
                {
                    callbackHandler(result);
                }
            }
            catch (Exception exception)
            {
                // Callback exceptions are logged and swallowed instead of reaching the stack's
                // thread.
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Info, exception);
            }
        }

        /// <summary>
        /// Send Task
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>Response</returns>
        private async Task<DeleteObjectResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            DeleteObjectResult response = null;

            Task reqTask = Task.Run(() =>
            {
                response = this.SendSync(sourceAddress, destinationAddress);
            });

            if (reqTask != null)
            {
                // ConfigureAwait(false) avoids needing the caller's context while SendTaskAsync
                // blocks on this task.
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }
    }
}
