using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    /// <summary>
    /// DeviceCommunicationControl class is used to execute the DeviceCommunicationControl service 
    /// which is member of the Device Management service group class defined in Clause 16.1 of the ASHRAE specification. 
    /// The DeviceCommunicationControl service is primarily intended for diagnostic and network 
    /// testing purposes and is used to instruct a remote device to stop initiating and optionally, stop responding to all APDUs (except DeviceCommunicationControl 
    /// and ReinitializeDevice) on the communication network, or on the internetwork if the “network number” is specified, for a specified duration of time. 
    /// This message may also be used to enable communication. 
    /// </summary>
    public class DeviceCommunicationControl : IRequest, IServiceParameters
    {
        /// <summary>
        /// Signature of the callback that receives the decoded DeviceCommunicationControl response
        /// when the request was sent with SendAsync.
        /// </summary>
        public delegate void DeviceCommunicationControlResultHandler(DeviceCommunicationControlResult result);


        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationControl class.
        /// </summary> 
        public DeviceCommunicationControl(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice)
        {
            // Only the choice is set. Password and TimeDuration stay null, and
            // ValidatateAllParameters passes the null password to Helper.ValidatePassword before
            // sending.
            EnableDisableChoice = choice;
        }

        /// <summary>
        /// Conditionally initializes a new instance of the DeviceCommunicationControl class.
        /// </summary>
        public DeviceCommunicationControl(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice,
                                BACnet_DeviceCommunicationControlRequestPassword password, BACnet_Unsigned16 timeDuration)
        {
            EnableDisableChoice = choice;
            Password = password;
            TimeDuration = timeDuration;
        }

        /// <summary>
        /// Conditionally initializes a new instance of the DeviceCommunicationControl class.
        /// </summary>
        public DeviceCommunicationControl(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice, string password, uint? timeDuration)
        {
            EnableDisableChoice = choice;
            Password = new BACnet_DeviceCommunicationControlRequestPassword(password);
            // A null timeDuration is wrapped rather than rejected. Whether that means an absent
            // duration is decided by BACnet_Unsigned16.
            TimeDuration = new BACnet_Unsigned16(timeDuration);
        }

        /// <summary>
        ///  Enable Disable Choice as per requirement
        /// </summary>
        public BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice EnableDisableChoice { get; set; }

        /// <summary>
        /// Get InvokeId.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Password for control
        /// </summary>
        public BACnet_DeviceCommunicationControlRequestPassword Password { get; set; }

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
        /// How long network has to be stopped
        /// </summary>
        public BACnet_Unsigned16 TimeDuration { get; set; }

        /// <summary>
        /// Gets and sets the APDU configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        /// <summary>
        /// SendAsync method asynchronously sends the service request.
        /// </summary>
        /// <param name="destinationAddress">The destination address.</param>
        /// <param name="callbackHandler">The callback handler which handles the device communication control response results.</param>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public void SendAsync(Address destinationAddress, DeviceCommunicationControlResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// SendAsync method asynchronously sends the service request.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param> 
        /// <param name="destinationAddress">The destination address.</param>
        /// <param name="callbackHandler">The callback handler which handles the device communication control response results.</param>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        public void SendAsync(Address sourceAddress, Address destinationAddress, DeviceCommunicationControlResultHandler callbackHandler)
        {
            try
            {
                // Parameter validation happens inside the create call, so an invalid choice or
                // password throws here, before any callback is attached.
                ClientDeviceCommunicationControl aDeviceCommunicationControl = CreateDeviceCommunicationControl(sourceAddress, destinationAddress);
                if (aDeviceCommunicationControl == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                aDeviceCommunicationControl.AsynchronousSend(aOutgoingRequest => DeviceCommunicationControlResponseHandler(aOutgoingRequest, callbackHandler));
                if (aDeviceCommunicationControl.Request != null)
                {
                    // Stores the invoke ID of the request just sent, so callers can match it to
                    // the reply. It keeps its old value if no request PDU exists.
                    InvokeId = Helper.ExtractInvokeId(aDeviceCommunicationControl.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown unchanged.
                BACnetLogger.Logger.WriteLog(ex);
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
        public DeviceCommunicationControlResult SendSync(Address destinationAddress)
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
        public DeviceCommunicationControlResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientDeviceCommunicationControl aDeviceCommunicationControl = null;
            try
            {
                aDeviceCommunicationControl = CreateDeviceCommunicationControl(sourceAddress, destinationAddress);
                if (aDeviceCommunicationControl == null)
                {
                    throw new CantSend();
                }
                // Blocks until a reply PDU is returned. The result object classifies it as an ack,
                // error, abort or reject.
                BACnet_Pdu resultReceived = aDeviceCommunicationControl.SynchronousSend();
                DeviceCommunicationControlResult result = new DeviceCommunicationControlResult(resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
                {
                    PeerAddress = resultReceived.SourceAddress,
                    SourceAddress = resultReceived.SourceAddress,
                    DestinationAddress = resultReceived.DestinationAddress
                };
                return result;
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// SendTaskAsync method sends the service request asynchronously.
        /// </summary>
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref="ValueOutOfRange">Thrown when value in service parameter is out of range.</exception>
        /// <exception cref="APIs.InvalidRequestParam">When invalid service request type is used</exception>
        /// <exception cref="BACnetDataModel.Exceptions.AbsentObject">When absent object come across.</exception>
        public DeviceCommunicationControlResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// SendTaskAsync method sends the service request asynchronously.
        /// </summary>
        /// <param name="sourceAddress">The source address.</param>
        /// <param name="destinationAddress">The destination address.</param>
        /// <returns>Returns the response which is received from the service.</returns>
        /// <exception cref="APIs.CantSend">Thrown when failed to send the service request.</exception> 
        /// <exception cref="ValueOutOfRange">Thrown when value in service parameter is out of range.</exception>
        /// <exception cref="APIs.InvalidRequestParam">When invalid service request type is used</exception>
        /// <exception cref="BACnetDataModel.Exceptions.AbsentObject">When absent object come across.</exception>
        /// <exception cref="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        /// <exception cref="BACnetDataModel.Exceptions.CastingError">When Unable to cast the object while decoding.</exception>        
        /// <exception cref="BACnetDataModel.Exceptions.DecodingError">When unexpectedly decoding come across.</exception>
        public DeviceCommunicationControlResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                // Runs SendSync on a thread-pool thread and blocks the caller until it finishes,
                // so this method is synchronous for the caller.
                Task<DeviceCommunicationControlResult> response = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(response);
                return response.Result;
            }
            catch (AggregateException ex)
            {
                // Unwraps the AggregateException so callers receive the original exception type
                // from SendSync. The rethrow resets its stack trace.
                Exception innerException = ex.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(innerException);
                throw innerException;
            }
        }

        /// <summary>
        /// CreateDeviceCommunicationControl creates a client request.
        /// </summary> 
        /// <param name="aSrcAddress">The source address.</param>
        /// <param name="aDstAddress">The destination address.</param>
        /// <returns> Returns ClientDeviceCommunicationControl object.</returns>
        /// <exception cref ="APIs.CantSend">Thrown when failed to send the service request.</exception>
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentParameter">When absent parameter come across.</exception>
        /// <exception cref ="BACnetDataModel.Exceptions.AbsentObject">When absent object come across.</exception>
        private ClientDeviceCommunicationControl CreateDeviceCommunicationControl(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            ClientDeviceCommunicationControl aDeviceCommunicationControl = null;
            // Only the destination is mandatory. A null source is passed on to
            // CheckAndReturnAddress.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(String.Format("{0}", "Invalid address", "destinationAddress"));
            }

            // Unlike ConfirmedPrivateTransfer, the addresses and parameters are checked only when
            // a BacBox device exists. With none configured, nothing is validated, null is
            // returned, and callers raise CantSend.
            if ((BACnetConfiguration.BacBoxDevices != null) && (BACnetConfiguration.BacBoxDevices.Any()))
            {
                BACnet_Address destination_Address = Helper.CheckAndReturnAddress(aDstAddress);
                BACnet_Address source_Address = Helper.CheckAndReturnAddress(aSrcAddress);
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                // Validation runs before NewRequest, so an invalid choice or password never
                // produces a client request.
                ValidatateAllParameters();
                aDeviceCommunicationControl = ClientDeviceCommunicationControl.NewRequest(source_Address, destination_Address, localDevice, ApduConfiguration);
                // Parameters are set on the client request before it is returned. Callers send it
                // without touching it again.
                aDeviceCommunicationControl.SetParameters(TimeDuration, EnableDisableChoice, Password);
            }
            return aDeviceCommunicationControl;
        }

        private void DeviceCommunicationControlResponseHandler(ApduOutgoingData aOutgoingRequest, DeviceCommunicationControlResultHandler callbackHandler)
        {
            try
            {
                // A null request produces no callback.
                if (aOutgoingRequest == null)
                {
                    return;
                }
                BACnet_Pdu aResponse = aOutgoingRequest.GetApduConfirm();
                DeviceCommunicationControlResult result = new DeviceCommunicationControlResult(aResponse, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
                {
                    PeerAddress = aResponse.SourceAddress,
                    SourceAddress = aResponse.SourceAddress,
                    DestinationAddress = aResponse.DestinationAddress
                };
                // Exceptions from the callback are caught and logged below. They do not propagate
                // to the stack thread.
                callbackHandler?.Invoke(result);
            }
            catch (Exception ex)
            {
                BACnetLogger.Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// A task of collecting results asynchronously.
        /// </summary>
        /// <param name="aSrcAddress">Source address.</param>
        /// <param name="aDstAddress">Destination address.</param>
        /// <returns>Returns the response received when the task completes.</returns> 
        private async Task<DeviceCommunicationControlResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            DeviceCommunicationControlResult response = null;
            Task reqTask = Task.Run(() => { response = SendSync(aSrcAddress, aDstAddress); });
            // Task.Run never returns null, so the await always runs and response is set by the
            // time it is returned.
            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(continueOnCapturedContext: false);
            }
            return response;
        }

        private void ValidatateAllParameters()
        {
            // Only Enable, DisableInitiation and Disable are accepted. Any other value, such as
            // one cast from an integer, raises ValueOutOfRange.
            switch (EnableDisableChoice)
            {
                case BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable:
                case BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.DisableInitiation:
                case BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Disable:
                    break;
                default:
                    throw new ValueOutOfRange("Specified argument was out of the range of valid values.\r\nParameter name: {0}EnableDisableChoice");
            }
            // The password is checked after the choice, so an invalid choice is reported first
            // even when both values are bad.
            Helper.ValidatePassword(Password);
        }
    }
}
