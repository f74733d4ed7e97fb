namespace BACnetAPIs
{
    #region using

    using System;
    using System.Linq;
    using BACnetLogger;
    using BACnetDataModel;
    using BACnet.Client;
    using BACnetDataModel.Stack.Apdu;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using BACnetAppFwk;

    #endregion

    /// <summary>
    /// This Sends BACnet AtomicWriteFile Service Request Message.
    /// </summary>
    public class AtomicWriteFile : IRequest, IServiceParameters
    {
        #region delegates

        /// <summary>
        /// Callback type that receives one AtomicWriteFileResult for each response.
        /// </summary>
        public delegate void AtomicWriteFileResultHandler(AtomicWriteFileResult result);

        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFile"/> class.
        /// </summary>
        /// <param name="fileObjectIdentifier">File object identifier.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="fileData">File data.</param>
        public AtomicWriteFile(BACnet_ObjectIdentifier fileObjectIdentifier,
                               long startPosition, BACnet_OctetString fileData)
        {
            // Stream form: FileData is set and FileRecordData is cleared, because
            // CreateAtomicWriteFile picks the access method by whether FileData is null.
            FileObjectIdentifier = fileObjectIdentifier;
            StartPosition = startPosition;
            FileData = fileData;
            FileRecordData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFile"/> class.
        /// </summary>
        /// <param name="fileObjectInstance">File object identifier.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="fileData">File data.</param>
        public AtomicWriteFile(uint fileObjectInstance,
                       long startPosition, byte[] fileData)
        {
            FileObjectIdentifier = new BACnet_ObjectIdentifier(
                BACnet_ObjectType.EnumChoice.File, fileObjectInstance);
            StartPosition = startPosition;
            // Wraps the byte array for stream access. Record data stays null so the stream form is
            // chosen.
            FileData = new BACnet_OctetString(fileData);
            FileRecordData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFile"/> class.
        /// </summary>
        /// <param name="fileObjectIdentifier">File object identifier.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="fileRecordData">File data.</param>
        public AtomicWriteFile(BACnet_ObjectIdentifier fileObjectIdentifier,
                       long startPosition, List<BACnet_OctetString> fileRecordData)
        {
            FileObjectIdentifier = fileObjectIdentifier;
            StartPosition = startPosition;
            // Record form: FileData must stay null, otherwise CreateAtomicWriteFile would send
            // stream access.
            FileRecordData = fileRecordData;
            FileData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFile"/> class.
        /// </summary>
        /// <param name="fileObjectInstance">File object identifier.</param>
        /// <param name="startPosition">Start position.</param>
        /// <param name="fileRecordData">File data.</param>
        public AtomicWriteFile(uint fileObjectInstance,
                       long startPosition, List<byte[]> fileRecordData)
        {
            FileObjectIdentifier = new BACnet_ObjectIdentifier(
                BACnet_ObjectType.EnumChoice.File, fileObjectInstance);
            StartPosition = startPosition;
            // Each byte array becomes one record, in list order. A null list throws here when the
            // foreach starts, and an empty list gives zero records.
            FileRecordData = new List<BACnet_OctetString>();
            foreach (byte[] fileData in fileRecordData)
            {
                FileRecordData.Add(new BACnet_OctetString(fileData));
            }
            FileData = null;
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the invoke id of the sent request.
        /// </summary>
        public uint? InvokeId { get; set; }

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
        /// Gets or sets the file object identifier.
        /// </summary>
        public BACnet_ObjectIdentifier FileObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the stream data to write.
        /// </summary>
        public BACnet_OctetString FileData { get; set; }

        /// <summary>
        /// Gets or sets the record data to write.
        /// </summary>
        public List<BACnet_OctetString> FileRecordData { get; set; }

        /// <summary>
        /// Gets or sets the start position.
        /// </summary>
        public long StartPosition { get; set; }

        /// <summary>
        /// Gets or sets the APDU configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #endregion

        #region additional properties
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        private Object Data { get; set; }
        #endregion


        #region public methods.

        /// <summary>
        /// This method sends requests asynchronously, A Response is received in the callback.
        /// Use this method when you have to send multiple requests to different devices.
        /// </summary>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <param name="callbackHandler">CallbackHandler for AtomicWriteFile Results</param>
        public void SendAsync(Address destinationAddress,
                       AtomicWriteFileResultHandler callbackHandler)
        {
            // A null source address goes on to CreateAtomicWriteFile, which passes it to
            // Helper.CheckAndReturnAddress like any other address.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// This method sends requests asynchronously, A Response is received in the callback.
        /// Use this method when you have to send multiple requests to different devices.
        /// </summary>
        /// <param name="sourceAddress">Source Address of the request generator.</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <param name="callbackHandler">CallbackHandler for AtomicWriteFile Results</param>
        public void SendAsync(Address sourceAddress,
                              Address destinationAddress,
                              AtomicWriteFileResultHandler callbackHandler)
        {
            try
            {
                // Returns null when no BacBox device is configured, and that case becomes CantSend
                // just below.
                ClientAtomicWriteFile request = CreateAtomicWriteFile(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each call to SendAsync gets
                // only its own response.

                // Returns at once. The response is delivered later through
                // AtomicWriteFileResponseHandler on the stack's thread.
                request.AsynchronousSend(outgoing => AtomicWriteFileResponseHandler(outgoing, callbackHandler));

                // InvokeId is set only when the stack created a confirmed request, and only after
                // the send.
                if (request.Request != null)
                    this.InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown with its stack trace kept.
                Logger.WriteLog(ex);
                throw;
            }
        }


        /// <summary>
        /// This method sends requests synchronously, and blocks until the response is received.
        /// Use this method when you to only send one request at one time.
        /// </summary>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>The synchronous response of the request.</returns>
        public AtomicWriteFileResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }


        /// <summary>
        /// This method sends requests synchronously, and blocks until the response is received.
        /// Use this method when you to only send one request at one time.
        /// </summary>
        /// <param name="sourceAddress">BACnet source address</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>The synchronous response of the request.</returns>
        public AtomicWriteFileResult SendSync(Address sourceAddress,
                              Address destinationAddress)
        {
            ClientAtomicWriteFile request = null;
            try
            {
                request=CreateAtomicWriteFile(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // Blocks until the device replies with an ack, error, reject or abort.
                BACnet_Pdu resultReceived = request.SynchronousSend();

                // The source address of the reply fills both PeerAddress and SourceAddress, so the
                // obsolete property still has a value.
                AtomicWriteFileResult atomicWriteFileResult =
                    new AtomicWriteFileResult(resultReceived,
                                           BACnet_ConfirmedServiceChoice.EnumChoice.
                                               AtomicWriteFile)
                        {
                            PeerAddress = resultReceived.SourceAddress,
                            SourceAddress = resultReceived.SourceAddress,
                            DestinationAddress = resultReceived.DestinationAddress
                        };

                return atomicWriteFileResult;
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
        /// <returns>A [task] representing a task of type [AtomicWriteFileResult]</returns>
        public AtomicWriteFileResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// This method sends requests asynchronously, and returns a Task to wait for.
        /// Use this method when you want to handle the response, but want it to be available for further processing in the same method.
        /// </summary>
        /// <param name="sourceAddress">BACnet source address</param>
        /// <param name="destinationAddress">Destination Address of the Device that would process the request</param>
        /// <returns>A [task] representing a task of type [AtomicWriteFileResult]</returns>
        public AtomicWriteFileResult SendTaskAsync(Address sourceAddress,
                Address destinationAddress)
        {
            try
            {
                Task<AtomicWriteFileResult> result = SendTask(sourceAddress, destinationAddress);
                // Blocks the caller. A failure comes back as an AggregateException, which the
                // catch below unwraps.
                Task.WaitAll(result);

                return result.Result;
            }
            catch (AggregateException ax)
            {
                // Rethrows the first inner exception so callers see the real type. throw ex resets
                // its stack trace to this point.
                Exception ex = ax.Flatten().InnerException;
                Logger.WriteLog(ex);
                throw ex;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Atomics the write file response handler for one request's callback.
        /// </summary>
        /// <param name="aOutgoingRequest">OutgoingRequest for result data</param>
        /// <param name="callbackHandler">Callback of the request that produced this response</param>
        private void AtomicWriteFileResponseHandler(ApduOutgoingData aOutgoingRequest,
                                                    AtomicWriteFileResultHandler callbackHandler)
        {
            try
            {
                // A null outgoing request is ignored.
                if (aOutgoingRequest == null) return;

                BACnet_Pdu resultReceived = aOutgoingRequest.GetApduConfirm();
                // GetApduConfirm is called twice. The addresses come from the first result and the
                // parsed data from the second.
                AtomicWriteFileResult atomicWriteFileResult
                    = new AtomicWriteFileResult(aOutgoingRequest.GetApduConfirm(),
                                             BACnet_ConfirmedServiceChoice.EnumChoice
                                                 .AtomicWriteFile)
                        {
                            PeerAddress = resultReceived.SourceAddress,
                            SourceAddress = resultReceived.SourceAddress,
                            DestinationAddress = resultReceived.DestinationAddress
                        };
                // Only the callback passed for this request receives the result.
                if (callbackHandler != null)
                {
                    callbackHandler(atomicWriteFileResult);
                }
            }
            catch (Exception ex)
            {
                // Failures, including ones thrown by the caller's callback, are only logged so
                // they do not escape onto the stack's thread.
                Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Creates AtomicWriteFile.
        /// </summary>
        ///<exception cref="BACnetAPIs.InvalidAddress">aDstAddress</exception>
        /// <returns>The AtomicWriteFile.</returns>
        /// <param name="aSrcAddress">BACnet source address.</param>
        /// <param name="aDstAddress">BACnet destination address.</param>
        private ClientAtomicWriteFile CreateAtomicWriteFile(Address aSrcAddress,
                                                  Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            ClientAtomicWriteFile request = null;

            if (aDstAddress == null)
            {
                // The format string has no placeholder, so the message is always "Invalid
                // address".
                throw new InvalidAddress(String.Format("Invalid address",
                    "destinationAddress"));
            }
            // With no BacBox devices configured no request is built and null is returned.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address destAddress = Helper.CheckAndReturnAddress(aDstAddress);
                BACnet_Address srcAddres = Helper.CheckAndReturnAddress(aSrcAddress);
                // Always sends through the first configured device.
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                Helper.ValidateObjectIdentifier(FileObjectIdentifier);

                request = ClientAtomicWriteFile.NewRequest(srcAddres,
                                                          destAddress,
                                                          localDevice, this.ApduConfiguration);

                // A non-null FileData means stream access. Otherwise record access is sent, and
                // FileRecordData is passed on even when it is null.
                if (FileData != null)
                {
                    request.SetParameters(this.FileObjectIdentifier, StartPosition, FileData);
                }
                else
                {
                    request.SetParameters(this.FileObjectIdentifier, StartPosition, FileRecordData);
                }
            }

            return request;
        }

        #endregion

        #region task based methods

        /// <summary>
        /// This method sends requests asynchronously and handles the response. Again, it blocks the current thread.
        /// </summary>
        /// <returns>A new task of type [AtomicWriteFileResult] containing the response.</returns>
        /// <param name="aSrcAddress">BACnet source address.</param>
        /// <param name="aDstAddress">BACnet destination address.</param>
        private async Task<AtomicWriteFileResult> SendTask(Address
            aSrcAddress, Address aDstAddress)
        {
            AtomicWriteFileResult response = null;

            // Runs the blocking SendSync on a pool thread. Its exception faults the task and is
            // rethrown at the await.
            Task reqTask = Task.Run(() =>
                {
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
