using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using System;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    /// <summary>
    /// ConfirmedPrivateTransfer class is used to execute the ConfirmedPrivateTransfer service.
    /// ConfirmedPrivateTransfer service provides a means of passing proprietary commands between BACnet devices.
    /// </summary>
    public class ConfirmedPrivateTransfer : IRequest, IServiceParameters
    {
        /// <summary>
        /// Signature of the callback that receives the decoded ConfirmedPrivateTransfer response
        /// when the request was sent with SendAsync.
        /// </summary>
        public delegate void ConfirmedPvtTransferResultHandler(ConfirmedPrivateTransferResult result);

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransfer class.
        /// </summary>
        public ConfirmedPrivateTransfer(uint vendorId, uint serviceNumber, IDataTypeObject serviceParameters)
        {
            ServiceNumber = serviceNumber;
            ServiceParameters = serviceParameters;
            VendorId = vendorId;
        }

        /// <summary>
        /// Conditionally initializes a new instance of the ConfirmedPrivateTransfer class.
        /// </summary>
        public ConfirmedPrivateTransfer(uint serviceNumber, IDataTypeObject serviceParameters)
        {
            // This overload does not take a vendor ID and fixes it at 7. Use the other constructor
            // when the remote device expects a different vendor ID.
            VendorId = 7;
            ServiceNumber = serviceNumber;
            ServiceParameters = serviceParameters;
        }

        /// <summary>
        /// Gets and sets the invoke Id of the request for Asynchronous APIs.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Gets and sets the Peer address.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Gets and sets the source address. 
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Gets and sets the destination address.
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets the service number of the request.
        /// </summary>
        public uint ServiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the service parameters of the request.
        /// </summary>
        public IDataTypeObject ServiceParameters { get; set; }

        /// <summary>
        /// Gets or sets the vendor ID of the request.
        /// </summary>
        public uint VendorId { get; set; }

        /// <summary>
        /// Gets and sets the APDU configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        /// <summary>
        /// SendAsync method asynchronously sends the service request.
        /// </summary>
        /// <param name="destinationAddress">The destination address.</param>
        /// <param name="callbackHandler">The callback handler which handles the confirmed private transfer response results.</param>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public void SendAsync(Address destinationAddress, ConfirmedPvtTransferResultHandler callbackHandler)
        {
            // A null source address is passed on to Helper.CheckAndReturnAddress, which decides
            // the source when none is given.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// SendAsync method asynchronously sends the service request.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param> 
        /// <param name="destinationAddress">The destination address.</param>
        /// <param name="callbackHandler">The callback handler which handles the confirmed private transfer response results.</param>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public void SendAsync(Address sourceAddress, Address destinationAddress, ConfirmedPvtTransferResultHandler callbackHandler)
        {
            try
            {
                // A null result means no BacBox device is configured. The request cannot be built
                // without a local device, so this is reported as CantSend.
                ClientConfirmedPrivateTransfer aConfirmedPvtTransfer = CreateConfirmedRequest(sourceAddress, destinationAddress);
                if (aConfirmedPvtTransfer == null)
                {
                    throw new CantSend();
                }
                // ServiceParameters is cast with "as". A value that is not an ObjectASN1 reaches
                // SetParameters as null instead of raising an error here.
                aConfirmedPvtTransfer.SetParameters(ServiceNumber, ServiceParameters as ObjectASN1, VendorId);
                // Each send carries its own callback, so a reply is delivered only to the
                // callback of the SendAsync call that produced the request.
                aConfirmedPvtTransfer.AsynchronousSend(aOutgoingRequest => ConfirmedPvtTransferResponseHandler(aOutgoingRequest, callbackHandler));
                if (aConfirmedPvtTransfer.Request != null)
                {
                    // InvokeId is read from the encoded request after sending, so callers can
                    // match it to the reply later. It keeps its old value if no request PDU was
                    // produced.
                    InvokeId = Helper.ExtractInvokeId(aConfirmedPvtTransfer.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged here and then rethrown unchanged, so callers still see
                // the original exception type and stack.
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// SendSync method synchronously sends the service request.
        /// </summary>
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public ConfirmedPrivateTransferResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// SendSync method synchronously sends the service request.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param> 
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public ConfirmedPrivateTransferResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientConfirmedPrivateTransfer aConfirmedPvtTransfer = null;
            try
            {
                aConfirmedPvtTransfer = CreateConfirmedRequest(sourceAddress, destinationAddress);
                if (aConfirmedPvtTransfer == null)
                {
                    throw new CantSend();
                }
                aConfirmedPvtTransfer.SetParameters(ServiceNumber, ServiceParameters as ObjectASN1, VendorId);
                // Blocks until the stack returns a PDU. Depending on the reply, the PDU may be an
                // ack, an error, an abort or a reject, and the result object works out which one
                // it is.
                BACnet_Pdu resultReceived = aConfirmedPvtTransfer.SynchronousSend();
                // ServiceNumber and VendorId are copied from this request rather than read from
                // the reply, so the result always echoes what was sent.
                ConfirmedPrivateTransferResult result = new ConfirmedPrivateTransferResult(resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
                {
                    ServiceNumber = ServiceNumber,
                    VendorId = VendorId,
                    PeerAddress = resultReceived.SourceAddress,
                    SourceAddress = resultReceived.SourceAddress,
                    DestinationAddress = resultReceived.DestinationAddress
                };
                return result;
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// SendTaskAsync method sends the service request asynchronously.
        /// </summary>
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public ConfirmedPrivateTransferResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// SendTaskAsync method sends the service request asynchronously.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param>
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public ConfirmedPrivateTransferResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                // SendTask runs SendSync on a thread-pool thread. This method then blocks the
                // caller until it finishes, so despite its name it is synchronous for the caller.
                Task<ConfirmedPrivateTransferResult> response = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(response);
                return response.Result;
            }
            catch (AggregateException ex)
            {
                // Unwraps the AggregateException so callers receive the same exception type
                // SendSync would have thrown, such as CantSend. Rethrowing with "throw
                // innerException" resets its stack trace.
                Exception innerException = ex.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, innerException);
                throw innerException;
            }
        }

        /// <summary>
        /// CreateConfirmedRequest creates a client request.
        /// </summary> 
        /// <param name="aSrcAddress">The source address.</param> 
        /// <param name="aDstAddress">The destination address.</param>
        /// <returns> Returns ClientConfirmedPrivateTransfer object.
        private ClientConfirmedPrivateTransfer CreateConfirmedRequest(Address aSrcAddress, Address aDstAddress)
        {
            // Fails early if the stack is not initialised, before any address is checked.
            Helper.CheckStackInitStatus();
            ClientConfirmedPrivateTransfer aConfirmedPvtTransferr = null;
            // Only the destination is required. A null source is allowed and passed on to
            // CheckAndReturnAddress.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(String.Format("{0}", "Invalid address", "destinationAddress"));
            }
            BACnet_Address destination_Address = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address source_Address = Helper.CheckAndReturnAddress(aSrcAddress);

            // Always uses the first configured BacBox device as the local sender. With none
            // configured, this method returns null instead of throwing.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
            {
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                aConfirmedPvtTransferr = ClientConfirmedPrivateTransfer.NewRequest(localDevice, source_Address, destination_Address, ApduConfiguration);
            }
            return aConfirmedPvtTransferr;
        }

        /// <summary>
        /// A task of collecting results asynchronously.
        /// </summary>
        /// <param name="sourceAddress">Source address.</param>
        /// <param name="destinationAddress">Destination address.</param>
        /// <returns>Returns the response received when the task completes.</returns> 
        private async Task<ConfirmedPrivateTransferResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            ConfirmedPrivateTransferResult response = null;
            // The result is captured through the closure. It is valid only after reqTask
            // completes, which the await guarantees.
            Task reqTask = Task.Run(() => { response = SendSync(sourceAddress, destinationAddress); });
            await reqTask.ConfigureAwait(continueOnCapturedContext: false);
            return response;
        }

        /// <summary>
        /// Completion callback for one SendAsync call. It turns the confirmed APDU into a result
        /// and invokes only the callback given to that call. Exceptions are logged and not
        /// rethrown, because no caller is waiting on this call stack.
        /// </summary>
        private void ConfirmedPvtTransferResponseHandler(ApduOutgoingData aOutgoingRequest, ConfirmedPvtTransferResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }
                BACnet_Pdu aResponse = aOutgoingRequest.GetApduConfirm();
                ConfirmedPrivateTransferResult result = new ConfirmedPrivateTransferResult(aResponse, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
                {
                    ServiceNumber = ServiceNumber,
                    VendorId = VendorId,
                    PeerAddress = aResponse.SourceAddress,
                    SourceAddress = aResponse.SourceAddress,
                    DestinationAddress = aResponse.DestinationAddress
                };
                callbackHandler?.Invoke(result);
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ex);
            }
        }
    }
}
