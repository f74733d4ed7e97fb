namespace BACnetAPIs
{
    #region using

    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using BACnet.Client;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetLogger;
    using BACnetAppFwk;

    #endregion

    /// <summary>
    /// This Sends BACnet AtomicReadFile Service Request Message.
    /// </summary>
    public class AtomicReadFile : IRequest, IServiceParameters
    {
        #region delegates

        /// <summary>
        /// AtomicReadFileResultHandler []
        /// </summary>
        /// <param name="result">Result.</param>
        public delegate void AtomicReadFileResultHandler(AtomicReadFileResult result);

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the file object identifier.
        /// </summary>
        public BACnet_ObjectIdentifier FileObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the invoke id of the sent request.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the access is a stream access.
        /// </summary>
        public bool IsStreamAccess { get; set; }

        /// <summary>
        /// Gets or sets the peer address.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Gets or sets the source address.
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Gets or sets the destination address.
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets the requested count.
        /// </summary>
        public uint RequestedCount { get; set; }

        /// <summary>
        /// Gets or sets the start position.
        /// </summary>
        public long StartPosition { get; set; }

        /// <summary>
        /// Gets or sets the APDU configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFile"/> class.
        /// </summary>
        /// <param name="fileObjectIdentifier">File object identifier.</param>
        /// <param name="isStreamAccess">If set to <c>true</c> is stream access.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="requestedCount">Requested count.</param>
        public AtomicReadFile(
            BACnet_ObjectIdentifier fileObjectIdentifier,
            bool isStreamAccess,
            long startPosition,
            uint requestedCount)
        {
            // Stores the identifier as given and checks it only when a request is built, so an
            // invalid identifier fails at send time, not here.
            FileObjectIdentifier = fileObjectIdentifier;
            IsStreamAccess = isStreamAccess;
            StartPosition = startPosition;
            RequestedCount = requestedCount;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFile"/> class.
        /// </summary>
        /// <param name="fileObjectInstance">File object instance.</param>
        /// <param name="isStreamAccess">If set to <c>true</c> is stream access.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="requestedCount">Requested count.</param>
        public AtomicReadFile(uint fileObjectInstance,
                                bool isStreamAccess,
                                long startPosition,
                                uint requestedCount)
        {
            // Builds a File object identifier from the bare instance number, so the caller cannot
            // choose another object type.
            FileObjectIdentifier = new BACnet_ObjectIdentifier(
                BACnet_ObjectType.EnumChoice.File, fileObjectInstance);
            IsStreamAccess = isStreamAccess;
            StartPosition = startPosition;
            RequestedCount = requestedCount;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFile"/> class.
        /// This constructor should be used when you want to acccess file based services.
        /// </summary>
        /// <param name="fileObjectInstance">File object instance.</param>
        /// <param name="isStreamAccess">If set to <c>true</c> is a stream access.</param>
        /// <param name="requestedCount">Requested count.</param>
        public AtomicReadFile(uint fileObjectInstance,
                                bool isStreamAccess,
                                uint requestedCount)
            : this(fileObjectInstance, isStreamAccess, 0, requestedCount)
        {
        }

        #endregion

        #region public methods.

        /// <summary>
        /// This method sends requests asynchronously, A Response is received in the callback.
        /// Use this method when you have to send multiple requests to different devices.
        /// </summary>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <param name="callbackHandler">CallbackHandler for AtomicReadFile Results</param>
        public void SendAsync(Address destinationAddress,
                                 AtomicReadFileResultHandler
                                     callbackHandler)
        {
            // A null source address is passed on to CreateAtomicReadFile, which hands it to
            // Helper.CheckAndReturnAddress like any other address.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// This method sends requests asynchronously, A Response is received in the callback.
        /// Use this method when you have to send multiple requests to different devices.
        /// </summary>
        /// <param name="sourceAddress">Source Address of the request sender</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <param name="callbackHandler">CallbackHandler for AtomicReadFile Results</param>
        public void SendAsync(Address sourceAddress,
                              Address destinationAddress,
                              AtomicReadFileResultHandler callbackHandler)
        {
            try
            {
                // Returns null when no BacBox device is configured, and that case is turned into
                // CantSend just below.
                ClientAtomicReadFile request = CreateAtomicReadFile(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each call to SendAsync gets
                // only its own response.

                // Returns without waiting. The result comes later through
                // AtomicReadFileResponseHandler on whatever thread the stack uses.
                request.AsynchronousSend(aOutgoingRequest => AtomicReadFileResponseHandler(aOutgoingRequest, callbackHandler));
                // InvokeId is set only after the send, so it stays at its old value (null on a
                // fresh instance) if the stack made no confirmed request PDU.
                if (request.Request != null)
                    this.InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with its stack trace kept, so the
                // caller still sees the original failure.
                Logger.WriteLog(ex);
                throw;
            }
        }


        /// <summary>
        /// This method sends requests synchronously, and blocks until the response is received.
        /// Use this method when you want to send only one request at a time.
        /// </summary>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>The synchronous response of the request.</returns>
        public AtomicReadFileResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }


        /// <summary>
        /// This method sends requests synchronously, and blocks until the response is received.
        /// Use this method when you want to send only one request at a time.
        /// </summary>
        /// <param name="sourceAddress">Source Address of the request sender</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>The synchronous response of the request.</returns>
        public AtomicReadFileResult SendSync(Address sourceAddress,
                              Address destinationAddress)
        {
            ClientAtomicReadFile request = null;
            try
            {
                // Throws InvalidAddress on a null destination, and anything
                // Helper.CheckStackInitStatus throws, before any data is sent.
                request=CreateAtomicReadFile(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // Blocks the calling thread until the stack returns a PDU, which may be an ack,
                // error, reject or abort.
                BACnet_Pdu resultReceived=request.SynchronousSend();
                // The result copies the PDU's source address into both PeerAddress and
                // SourceAddress, so callers of either property keep working while PeerAddress is
                // obsolete.
                AtomicReadFileResult atomicReadFileResult =
                    new AtomicReadFileResult(resultReceived,
                                           BACnet_ConfirmedServiceChoice.EnumChoice.
                                               AtomicReadFile)
                        {
                            PeerAddress = resultReceived.SourceAddress,
                            SourceAddress = resultReceived.SourceAddress,
                            DestinationAddress = resultReceived.DestinationAddress
                        };

                return atomicReadFileResult;
            }
            catch (Exception sendSyncException)
            {
                Logger.WriteLog(sendSyncException);
                throw;
            }
        }

        /// <summary>
        /// This method sends requests asynchronously, and returns a Task to wait for.
        /// Use this method when you want to handle the response, but want it to be available for further processing in the same method.
        /// </summary>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>A [task] representing a task of type [AtomicReadFileResult]</returns>
        public AtomicReadFileResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// This method sends requests asynchronously, and returns a Task to wait for.
        /// Use this method when you want to handle the response, but want it to be available for further processing in the same method.
        /// </summary>
        /// <param name="sourceAddress">Source Address of the request sender</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>A [task] representing a task of type [AtomicReadFileResult]</returns>
        public AtomicReadFileResult SendTaskAsync(Address sourceAddress,
            Address destinationAddress)
        {
            try
            {
                Task<AtomicReadFileResult> result = SendTask(sourceAddress, destinationAddress);
                // Blocks until the worker task ends. Any failure comes back wrapped in an
                // AggregateException, which the catch below unwraps.
                Task.WaitAll(result);

                return result.Result;
            }
            catch (AggregateException ax)
            {
                // Flatten merges nested AggregateExceptions, so the first real exception is the
                // one logged and rethrown. Rethrowing with throw ex resets its stack trace to this
                // point.
                Exception ex = ax.Flatten().InnerException;
                Logger.WriteLog(ex);
                throw ex;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Builds the result for one request and hands it to that request's callback.
        /// </summary>
        /// <param name="aOutgoingRequest">OutgoingRequest for result data</param>
        /// <param name="callbackHandler">Callback of the request</param>
        private void AtomicReadFileResponseHandler(ApduOutgoingData aOutgoingRequest,
                                                 AtomicReadFileResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null || callbackHandler == null) return;

                BACnet_Pdu resultReceived = aOutgoingRequest.GetApduConfirm();
                callbackHandler(new AtomicReadFileResult(resultReceived,
                                                         BACnet_ConfirmedServiceChoice.EnumChoice.
                                                             AtomicReadFile)
                    {
                        PeerAddress = resultReceived.SourceAddress,
                        SourceAddress = resultReceived.SourceAddress,
                        DestinationAddress = resultReceived.DestinationAddress
                    });
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Creates AtomicReadFile.
        /// </summary>
        ///<exception cref="BACnetAPIs.InvalidAddress">destinationAddress</exception>
        /// <returns>The atomic read file.</returns>
        /// <param name="sourceAddress">Source Address</param>
        /// <param name="destinationAddress">Destination Address</param>
        private ClientAtomicReadFile CreateAtomicReadFile(Address sourceAddress,
                                                Address destinationAddress)
        {
            // Checked before anything else, so an uninitialized stack fails even when the
            // destination address is also invalid.
            Helper.CheckStackInitStatus();
            ClientAtomicReadFile request = null;

            if (destinationAddress == null)
            {
                // The format string has no placeholder, so the message is always just "Invalid
                // address" and the second argument is ignored.
                throw new InvalidAddress(String.Format("Invalid address",
                    "destinationAddress"));
            }
            // With no BacBox devices configured no request is built and null is returned, which
            // the callers report as CantSend.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address destAddress = Helper.CheckAndReturnAddress(destinationAddress);
                BACnet_Address srcAddress = Helper.CheckAndReturnAddress(sourceAddress);
                // Always sends through the first configured device. Any other configured devices
                // are never used here.
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                // Checked only here at send time, because FileObjectIdentifier has a public setter
                // and could be changed after construction.
                Helper.ValidateObjectIdentifier(this.FileObjectIdentifier);

                request = ClientAtomicReadFile.NewRequest(srcAddress,
                                                          destAddress,
                                                          localDevice, this.ApduConfiguration);
                // The start position and count are read at send time, so changing these properties
                // between sends affects the next request.
                request.SetParameters(this.FileObjectIdentifier, IsStreamAccess, StartPosition, RequestedCount);
            }

            return request;
        }

        #endregion


        #region task based methods

        /// <summary>
        /// This method sends requests asynchronously and handles the response. Again, it blocks the current thread.
        /// </summary>
        /// <returns>A new task of type [AtomicReadFileResult] containing the response.</returns>
        /// <param name="aSrcAddress">BACnet source address.</param>
        /// <param name="aDstAddress">BACnet destination address.</param>
        private async Task<AtomicReadFileResult> SendTask(Address
            aSrcAddress, Address aDstAddress)
        {
            // Written by the worker thread and read only after the await, so the value read is the
            // one SendSync returned.
            AtomicReadFileResult response = null;

            Task reqTask = Task.Run(() =>
                {
                    // Runs the blocking SendSync on a pool thread. An exception here faults
                    // reqTask and is rethrown by the await below.
                    response = SendSync(aSrcAddress, aDstAddress);
                });

            // Task.Run never returns null, so this check always passes.
            if (reqTask != null)
                await reqTask.ConfigureAwait(false);

            return response;
        }

        #endregion
    }
}
