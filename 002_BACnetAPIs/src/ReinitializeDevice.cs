using BACnet.Client;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Threading.Tasks;
namespace BACnetAPIs
{
    /// <summary>
    /// Client request that asks a remote device to reinitialize, sent synchronously, with a
    /// callback, or through a task that is waited on.
    /// </summary>
    public class ReinitializeDevice : IRequest, IServiceParameters
    {
        public delegate void ReinitDeviceResultHandler(ReinitializeDeviceResult result);

        public ReinitializeDevice(BACnet_ReinitializedStateOfDevice.EnumChoice stateOfDevice,
        string password)
        {
            this.ReinitializedStateOfDevice = stateOfDevice;
            this.Password = password;
        }

        public ReinitializeDevice(BACnet_ReinitializedStateOfDevice.EnumChoice stateOfDevice)
        {
            this.ReinitializedStateOfDevice = stateOfDevice;
            // No password is sent for this constructor; the length check later skips a null
            // password.
            this.Password = null;
        }

        #region Properties

        /// <summary>
        /// Invoke id of the last sent request.
        /// </summary>
        public uint? InvokeId { get; set; }

        //In the Reinitialize device service, if password was passed, it is stored here.
        public string Password { get; set; }

        public BACnet_ReinitializedStateOfDevice.EnumChoice ReinitializedStateOfDevice { get; set; }

        /// <summary>
        /// Apdu configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        /// <summary>
        /// The destination address.
        /// </summary>
        [Obsolete(message: "PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.", error: false)]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// The source address.
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// The destination Address
        /// </summary>
        public Address DestinationAddress { get; set; }



        #endregion

        #region Send requests

        #region Async

        /// <summary>
        /// Function to send async request. Here user need need to register call back handler to get the results.
        /// By default source address is NULL. Hence default device acts as Sender 
        /// </summary>
        /// <param name="destinationAddress">Destination address</param>
        /// <param name="callbackHandler">Provide a call back handler</param>
        public void SendAsync(Address destinationAddress,
        ReinitializeDevice.ReinitDeviceResultHandler callbackHandler)
        {
            // A null source lets the default local device act as the sender.
            SendAsync(null, destinationAddress, callbackHandler);
            return;
        }

        /// <summary>
        /// Function to send async request. Here user need need to register call back handler to get the results.
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address sourceAddress, Address destinationAddress,
        ReinitializeDevice.ReinitDeviceResultHandler callbackHandler)
        {
            try
            {
                //Create a new  Reinitialize Device service request
                var request = CreateReinitDevice(sourceAddress, destinationAddress);

                // A null request means no local device is configured, which is reported as
                // CantSend.
                if (request == null)
                    throw new CantSend();

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                //Send the request
                request.AsynchronousSend(aOutgoingRequest => ReinitDeviceResponseHandler(aOutgoingRequest, callbackHandler));
                // InvokeId is only updated when the stack produced an outgoing PDU; otherwise it
                // keeps the value from the previous send.
                if (request.Request != null)
                    InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
                return;
            }
            catch (Exception err)
            {
                // Errors are logged and rethrown with their original stack trace.
                Logger.WriteLog(Logger.LogType.Error, err);
                throw;
            }
        }

        /// <summary>
        /// Reinitialize Device service. 
        /// This service is used by the sender to the server in order to command a remote device (or group of remote devices) to reinitialize its state. 
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ReinitializeDeviceResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Reinitialize Device service. 
        /// This service is used by the sender to the server in order to command a remote device (or group of remote devices) to reinitialize its state. 
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ReinitializeDeviceResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                //Create a new  Reinitialize Device service request
                var request = CreateReinitDevice(sourceAddress, destinationAddress);

                if (request == null)
                    throw new CantSend();

                // This blocks the calling thread until the stack returns a confirmation PDU.
                BACnet_Pdu response = request.SynchronousSend();

                ReinitializeDeviceResult result = new
                    ReinitializeDeviceResult(response, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
                {
                    PeerAddress = response.SourceAddress,
                    SourceAddress = response.SourceAddress,
                    DestinationAddress = response.DestinationAddress
                };

                return result;
            }
            catch (Exception err)
            {
                Logger.WriteLog(Logger.LogType.Error, err);
                throw;
            }
        }

        /// <summary>
        /// Reinitialize Device service. 
        /// This service is used by the sender to the server in order to command a remote device (or group of remote devices) to reinitialize its state. 
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ReinitializeDeviceResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// Reinitialize Device service. 
        /// This service is used by the sender to the server in order to command a remote device (or group of remote devices) to reinitialize its state. 
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public ReinitializeDeviceResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<ReinitializeDeviceResult> reqTask = SendTask(sourceAddress, destinationAddress);
                // Despite the name this blocks until the task ends; it runs SendSync on a pool
                // thread and waits for it.
                Task.WaitAll(reqTask);
                return reqTask.Result;
            }
            catch (AggregateException AggEx)
            {
                // The first inner exception is unwrapped so callers see the same exception type as
                // from SendSync; rethrowing it this way resets its stack trace.
                var ex = AggEx.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw ex;
            }
        }

        #endregion

        #endregion

        //Create a new Reinitialize Device service request
        private ClientReinitializeDevice CreateReinitDevice(Address aSrcAddress, Address aDstAddress)
        {
            // Fails early if the protocol stack has not been initialized.
            Helper.CheckStackInitStatus();

            // Only the destination is required; a null source is passed on to address conversion.
            if (aDstAddress == null)
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));

            BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            // Parameters are checked before any request object is created, so invalid input never
            // reaches the stack.
            ValidatateAllParameters();

            ClientReinitializeDevice reinitDevice = null;

            // Returning null here makes the callers throw CantSend.
            if (BACnetAppFwk.BACnetConfiguration.BacBoxDevices == null)
                return null;

            // The first configured device always acts as the local sender.
            AbstractLocalDevice localDevice = BACnetAppFwk.BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

            reinitDevice = ClientReinitializeDevice.NewRequest(sourceAddress, destinationAddress, localDevice, ApduConfiguration);
            reinitDevice.SetParameters(ReinitializedStateOfDevice, Password);

            return reinitDevice;
        }

        //Create a new Reinitialize Device service request (Async)
        async private Task<ReinitializeDeviceResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            ReinitializeDeviceResult response = null;

            // SendSync runs on a pool thread; its exceptions surface through the returned task.
            await Task.Run(() =>
            {
                response = SendSync(aSrcAddress, aDstAddress);
            });
            return response;
        }

        //Validate all service parameters
        private void ValidatateAllParameters()
        {
            //Validate ReinitializedStateOfDevice
            if ((uint)ReinitializedStateOfDevice > 7 ||
            (uint)ReinitializedStateOfDevice < 0)
            {
                string rangeLimitsMessage =
                string.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "ReinitializedStateOfDevice", (uint)ReinitializedStateOfDevice,
                0,
                7);

                throw new ValueOutOfRange(rangeLimitsMessage);
            }


            //Validate Password
            if (Password != null && Password.Length > 20)
            {
                string rangeLimitsMessage =
                string.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Password", Password.Length, 1, 20);
                throw new ValueOutOfRange(rangeLimitsMessage);
            }
        }

        //Callback handler for reinit device request
        private void ReinitDeviceResponseHandler(ApduOutgoingData aOutgoingRequest, ReinitDeviceResultHandler callbackHandler)
        {
            try
            {
                ////Empty  or NULL response is received.
                if (aOutgoingRequest == null)
                    return;

                BACnet_Pdu response = aOutgoingRequest.GetApduConfirm();
                ReinitializeDeviceResult result = new
                     ReinitializeDeviceResult(response, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
                {
                    PeerAddress = response.SourceAddress,
                    SourceAddress = response.SourceAddress,
                    DestinationAddress = response.DestinationAddress
                };

                if (callbackHandler != null)
                    callbackHandler(result);
            }
            catch (Exception err)
            {
                // Exceptions, including those thrown by user callbacks, are logged and not
                // rethrown, since this runs on the stack's callback path.
                Logger.WriteLog(Logger.LogType.Error, err);
            }
        }


    }
}
