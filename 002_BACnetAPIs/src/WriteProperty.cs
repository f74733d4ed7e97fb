using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    /// <summary>
    /// Class represents APIs for WriteProperty operation
    /// </summary>
    public class WriteProperty : IRequest, IServiceParameters
    {
        #region WritePropertyResultHandler Delegate
        /// <summary>
        /// Delegate for write property result handler
        /// </summary>
        /// <param name="result"></param>
        public delegate void WritePropertyResultHandler(WritePropertyResult result);
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for Write property request
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectInstance"></param>
        /// <param name="propertyId"></param>
        /// <param name="propertyValue"></param>
        /// <param name="propertyArrayIndex"></param>
        /// <param name="priority"></param>
        public WriteProperty(uint objectType, uint objectInstance, uint propertyId,
            IDataTypeObject propertyValue, uint? propertyArrayIndex, byte? priority)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyId);
            PropertyArrayIndex = propertyArrayIndex;
            PropertyValue = propertyValue;
            Priority = priority;
        }

        /// <summary>
        /// Constructor for Write property
        /// </summary>
        /// <param name="objectTypeEnum"></param>
        /// <param name="objectInstance"></param>
        /// <param name="propertyEnum"></param>
        /// <param name="propertyValue"></param>
        /// <param name="propertyArrayIndex"></param>
        /// <param name="priority"></param>
        public WriteProperty(BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance,
            BACnet_PropertyIdentifier.EnumChoice propertyEnum, IDataTypeObject propertyValue,
            uint? propertyArrayIndex, byte? priority)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum);
            PropertyArrayIndex = propertyArrayIndex;
            PropertyValue = propertyValue;
            Priority = priority;
        }

        /// <summary>
        /// Constructor for write property
        /// </summary>
        /// <param name="objectIdentifier"></param>
        /// <param name="propertyIdentifier"></param>
        /// <param name="propertyValue"></param>
        /// <param name="propertyArrayIndex"></param>
        /// <param name="priority"></param>
        public WriteProperty(BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier,
            IDataTypeObject propertyValue,
            uint? propertyArrayIndex, byte? priority)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
            PropertyValue = propertyValue;
            Priority = priority;
        }

        /// <summary>
        /// Constructor for WriteProperty
        /// </summary>
        /// <param name="objectIdentifier"></param>
        /// <param name="propertyList"></param>
        public WriteProperty(BACnet_ObjectIdentifier objectIdentifier, PropertyList propertyList)
        {
            ObjectIdentifier = objectIdentifier;
            if (propertyList != null)
            {
                PropertyIdentifier = propertyList.PropertyIdentifier;
                PropertyArrayIndex = propertyList.PropertyArrayIndex;
                PropertyValue = propertyList.PropertyValue;
                Priority = propertyList.Priority;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Invoke ID of the request message. This property is set just before the 
        /// message is sent.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Gets or sets the Object Identifier of the object to be written.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the Address of the peer device to send the message. Remote device Address.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Accepts source address.
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Accepts destination address.
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        ///  Gets or sets the priority of the write property request
        /// </summary>
        public byte? Priority { get; set; }
        /// <summary>
        /// Gets or sets the array index of the property value to be 
        /// written for the object and its property
        /// </summary>
        public uint? PropertyArrayIndex { get; set; }
        /// <summary>
        /// Gets or sets the BACnet property identifier
        /// </summary>
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
        /// <summary>
        /// Gets or sets the property value to be written
        /// </summary>
        public IDataTypeObject PropertyValue { get; set; }
        /// <summary>
        /// Gets or sets the apdu configuration object
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }
        #endregion

        #region Public APIs
        /// <summary>
        /// Sends Async request for write property
        /// </summary>
        ///<param name="destinationAddress">Destination address</param>
        /// <param name="callbackHandler">Callback delegate to return values</param>
        public void SendAsync(Address destinationAddress, WritePropertyResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// The callback is bound to the request it was passed with, so overlapping async sends on one
        /// instance each get their own response.
        /// </summary>
        public void SendAsync(Address sourceAddress, Address destinationAddress, WritePropertyResultHandler callbackHandler)
        {
            try
            {
                ClientWriteProperty newRequest = CreateWriteProperty(sourceAddress, destinationAddress);
                if (newRequest == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                newRequest.AsynchronousSend(aOutgoingRequest => WritePropertyResponseHandler(aOutgoingRequest, callbackHandler));

                // InvokeId is read after AsynchronousSend, because the confirmed request PDU
                // carries an invoke ID only once it has been sent.
                if (newRequest.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(((BACnet_Pdu)newRequest.Request).GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw;
            }
        }

        /// <summary>
        /// Sends Synchronous Write property request
        /// </summary>
        public WritePropertyResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Blocks until SynchronousSend returns a PDU. The result echoes this request's object,
        /// property and array index, because the reply PDU alone does not identify what was
        /// written.
        /// </summary>
        public WritePropertyResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientWriteProperty newRequest = null;
            try
            {
                newRequest = CreateWriteProperty(sourceAddress, destinationAddress);
                if (newRequest == null)
                {
                    throw new CantSend();
                }

                 BACnet_Pdu result = newRequest.SynchronousSend();
                 WritePropertyResult responsePdu = new WritePropertyResult(result, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
                {
                    ObjectIdentifier = this.ObjectIdentifier,
                    PropertyArrayIndex = this.PropertyArrayIndex,
                    PropertyIdentifier = this.PropertyIdentifier,
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,                    
                    DestinationAddress = result.DestinationAddress
                };
                return responsePdu;                

            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw;
            }
        }

        /// <summary>
        /// Sends Synchronous Write property request
        /// </summary>
        public WritePropertyResult SendTaskAsync(Address destinationAddress)
        {
            try
            {
                Task<WritePropertyResult> requestTask = SendTask(null, destinationAddress);
                // Blocks the calling thread until the background SendSync finishes, so this method
                // is synchronous despite its name.
                Task.WaitAll(requestTask);
                return requestTask.Result;
            }
            catch (AggregateException ae)
            {
                // Unwraps the task's AggregateException so callers see the original exception
                // type. Rethrowing with "throw ex" resets its stack trace.
                Exception ex = ae.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw ex;
            }
        }

        public WritePropertyResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<WritePropertyResult> requestTask = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(requestTask);
                return requestTask.Result;
            }
            catch (AggregateException ae)
            {
                Exception ex = ae.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw ex;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Internal API for Task Async.
        /// </summary>
        private async Task<WritePropertyResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            WritePropertyResult response = null;
            // Runs SendSync on a thread-pool thread. The result is captured through the closure
            // variable.
            Task reqTask = Task.Run(() =>
            {
                response = SendSync(sourceAddress, destinationAddress);
            });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }
            return response;
        }
        /// <summary>
        /// Creates write property request object
        /// </summary>
        private ClientWriteProperty CreateWriteProperty(Address aSrcAddress, Address aDstAddress)
        {
            // Check order matters. The stack must be initialised, the destination must be
            // non-null, and both addresses must be valid before the property is checked. A null
            // source is passed to CheckAndReturnAddress as well.
            Helper.CheckStackInitStatus();

            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }
            BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);
            ValidatePropIdentifier();
            AbstractLocalDevice localDevice = Helper.ValidateObjectAndProperty(ObjectIdentifier, PropertyIdentifier, PropertyValue);
            if (localDevice == null)
            {
                // A null local device makes the public senders throw CantSend instead of returning
                // null.
                return null;
            }
            Helper.ValidatePropertyArrayIndex(PropertyArrayIndex);
            ClientWriteProperty client = ClientWriteProperty.NewRequest(sourceAddress, destinationAddress, localDevice, ApduConfiguration);
            // A PropertyValue that does not implement ObjectASN1 is passed on as null by the "as"
            // cast.
            client.SetParameters(ObjectIdentifier, PropertyIdentifier, PropertyValue as ObjectASN1, PropertyArrayIndex, Priority);
            return client;
        }

        /// <summary>
        /// Validates the property identifier
        /// </summary>
        private void ValidatePropIdentifier()
        {
            // ALL, REQUIRED and OPTIONAL name groups of properties and cannot be targets of a
            // single write. PropertyIdentifier must be non-null here, or this throws
            // NullReferenceException.
            if (PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.All ||
                PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Required ||
                PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Optional)
            {
                throw new InvalidParameter("Property identifier cannot be ALL, REQUIRED or OPTIONAL");
            }
        }

        /// <summary>
        /// Callback handler for async write property request
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        private void WritePropertyResponseHandler(ApduOutgoingData aOutgoingRequest, WritePropertyResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }
                // Builds the result from the confirmation PDU. Exceptions are only logged, because
                // this runs on the stack's callback path and nothing above it can catch them.
                BACnet_Pdu result = aOutgoingRequest.GetApduConfirm();
                WritePropertyResult responsePdu = new WritePropertyResult(result, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
                {
                    ObjectIdentifier = this.ObjectIdentifier,
                    PropertyArrayIndex = this.PropertyArrayIndex,
                    PropertyIdentifier = this.PropertyIdentifier,
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                if (callbackHandler != null)
                {
                    callbackHandler(responsePdu);    
                }                
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Info, ex);
            }
        }
        #endregion
    }
}
