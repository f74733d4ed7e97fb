using System;
using System.Linq;
using System.Threading.Tasks;
using BACnetAppFwk;
using BACnetAPIs;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using BACnet.Client;

namespace BACnetAPIs
{
    /// <summary>
    /// Request Object
    /// </summary>
    public class GetAlarmSummary : IRequest, IServiceParameters
    {
        #region Public Delegates
        /// <summary>
        /// Response to the request is handled by this delegate
        /// </summary>
        /// <param name="result">Get Alarm Summary result object</param>
        public delegate void GetAlarmSummaryResultHandler(GetAlarmSummaryResult result);
        #endregion

        #region Private Events
        #endregion

        #region IServiceParameters members
        /// <summary>
        /// Request invoke id of outgoing request
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Destination address for request
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Source endpoint of client
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Receiving device address in server
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Segmentation and Window Size information for the request 
        /// This cannot be changed after the response is received
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Sends request in non-blocking manner
        /// </summary>
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <param name="callbackHandler">Response to the request is handled by this delegate</param>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        public void SendAsync(Address destinationAddress, GetAlarmSummaryResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Sends request in non-blocking manner
        /// </summary>
        /// <param name="sourceAddress">Client device address</param>        
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <param name="callbackHandler">Response to the request is handled by this delegate</param>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        public void SendAsync(Address sourceAddress, Address destinationAddress, GetAlarmSummaryResultHandler callbackHandler)
        {
            // Any failure while building or sending is logged here and then rethrown with "throw;"
            // so the caller still sees the original exception and stack trace.
            try
            {
                var req = CreateGetAlarmSummary(sourceAddress, destinationAddress);
                // A null request means the configuration has no usable local device, so the call
                // fails before a callback is registered.
                if (req == null)
                    throw new CantSend();

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                req.AsynchronousSend(aOutgoingRequest => GetAlarmSummaryResponseHandler(aOutgoingRequest, callbackHandler));
                // InvokeId is filled only when the stack has built the outgoing PDU. Otherwise it
                // keeps whatever value it had before.
                if (req.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(req.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends request in blocking manner
        /// </summary>
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <returns>Returns GetAlarmSummaryResult instance</returns>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        public GetAlarmSummaryResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Sends request in blocking manner
        /// </summary>
        /// <param name="sourceAddress">Client device address</param>        
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <returns>Returns GetAlarmSummaryResult instance</returns>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        public GetAlarmSummaryResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientGetAlarmSummary req = null;
            try
            {
                req = CreateGetAlarmSummary(sourceAddress, destinationAddress);
                if (req == null)
                    throw new CantSend();

                // This blocks the calling thread until the stack returns a confirm PDU.
                var response0 = req.SynchronousSend();
                // PeerAddress is set from the response's source address, the same as
                // SourceAddress, so older callers that read the obsolete property still get the
                // responding device.
                var response = new GetAlarmSummaryResult(response0, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary) { PeerAddress = response0.SourceAddress, SourceAddress = response0.SourceAddress, DestinationAddress = response0.DestinationAddress };
                return response;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends request in blocking manner
        /// </summary>
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <returns>Returns GetAlarmSummaryResult instance</returns>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        /// <exception cref="AbortedByTimeOutOrForceExceptionHandler">Device communication control request timeout occured during current request, Aborting the current request processing</exception>
        public GetAlarmSummaryResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// Sends request in blocking manner
        /// </summary>
        /// <param name="sourceAddress">Client device address</param>        
        /// <param name="destinationAddress">Receiving device address in server</param>
        /// <returns>Returns GetAlarmSummaryResult instance</returns>
        /// <exception cref="BACnetApiExceptionHandler">Unhandled exception</exception>
        /// <exception cref="AbortedByTimeOutOrForceExceptionHandler">Device communication control request timeout occured during current request, Aborting the current request processing</exception>
        public GetAlarmSummaryResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            // Despite its name, this method blocks: it runs SendSync on a pool thread and waits
            // for it.
            try
            {
                var task = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(task);
                return task.Result;
            }
            catch (AggregateException exception)
            {
                // The wait wraps failures in an AggregateException. Flattening it and rethrowing
                // the first inner exception lets callers catch the same exception types that
                // SendSync throws, though "throw e" resets that exception's stack trace.
                var e = exception.Flatten().InnerException;
                Logger.WriteLog(e);
                throw e;
            }
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// Creates ClientGetAlarmSummary object
        /// </summary>
        /// <param name="aSrcAddress">gets the self address</param>
        /// <param name="aDstAddress">Destination Address</param>
        /// <returns>Returns ClientGetAlarmSummary Configured Object</returns>
        private ClientGetAlarmSummary CreateGetAlarmSummary(Address aSrcAddress, Address aDstAddress)
        {
            // This fails before any address checks if the stack has not been initialised.
            Helper.CheckStackInitStatus();
            ClientGetAlarmSummary reqAlarmSummaryObj = null;
            // The string.Format argument has no placeholder, so the message is just "Invalid
            // address" and the parameter name does not appear in it.
            if (aDstAddress == null)
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));

            // Only the first configured device is used as the local sender. If there are no
            // devices, or that device has no local device, the method returns null, which the
            // callers turn into CantSend.
            if (BACnetConfiguration.BacBoxDevices.Any() && BACnetConfiguration.BacBoxDevices[0].GetLocalDevice() != null)
            {
                var dstAddr = Helper.CheckAndReturnAddress(aDstAddress);
                // A null source address is passed on here as well. The overloads without a source
                // address depend on this helper to handle null.
                var srcAddr = Helper.CheckAndReturnAddress(aSrcAddress);
                var localAdplDev = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                reqAlarmSummaryObj = ClientGetAlarmSummary.NewRequest(srcAddr, dstAddr, localAdplDev, ApduConfiguration);
            }
            return reqAlarmSummaryObj;
        }


        /// <summary>
        /// Process response received
        /// </summary>
        /// <param name="aOutgoingRequest">Request Object</param>
        private void GetAlarmSummaryResponseHandler(ApduOutgoingData aOutgoingRequest, GetAlarmSummaryResultHandler callbackHandler)
        {
            try
            {
                // A null callback argument is ignored.
                if (aOutgoingRequest == null)
                    return;

                var response0 = aOutgoingRequest.GetApduConfirm();
                var response = new GetAlarmSummaryResult(response0, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary) { PeerAddress = response0.SourceAddress, SourceAddress = response0.SourceAddress, DestinationAddress = response0.DestinationAddress };
                //Invoke it
                if (callbackHandler != null) callbackHandler(response);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed because this runs on the stack's callback
                // path, and there is no caller left to rethrow them to.
                Logger.WriteLog(ex);
            }
        }


        /// <summary>
        /// Create thread to send message
        /// </summary>
        /// <param name="aSrcAddress">gets the Source Address</param>
        /// <param name="aDstAddress">Destination Address</param>
        /// <returns>Returns thread task instance it is in sync with SendSync method</returns> 
        private async Task<GetAlarmSummaryResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            GetAlarmSummaryResult response = null;
            // The result is captured through the closure rather than returned from the lambda.
            // Exceptions from SendSync still fault reqTask and are rethrown by the await.
            var reqTask = Task.Run(() =>
            {
                response = (SendSync(aSrcAddress, aDstAddress));

            });
            // ConfigureAwait(false) stops the continuation from posting back to the caller's
            // context, which SendTaskAsync is blocking. Posting back there could deadlock.
            await reqTask.ConfigureAwait(false);
            return response;
        }
        #endregion
    }
}
