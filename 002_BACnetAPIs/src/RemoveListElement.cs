using BACnet.Client;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    /// <summary>
    /// Client request to remove elements from a list property of a remote object, sent
    /// synchronously, with a callback, or through a waited task.
    /// </summary>
    public class RemoveListElement : IRequest, IServiceParameters
    {
        public RemoveListElement(uint objectType,
                                uint objectInstance,
                                uint propertyId,
                                uint? propertyArrayIndex,
                                BACnet_Any listOfElements)
        {
            // The numeric and enum constructors build the identifiers; the third takes them as
            // given, so they may be null until checked at send time.
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyId);
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }

        public RemoveListElement(BACnet_ObjectType.EnumChoice objectTypeEnum,
                                uint objectInstance,
                                BACnet_PropertyIdentifier.EnumChoice propertyEnum,
                                uint? propertyArrayIndex,
                                BACnet_Any listOfElements)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum);
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }

        public RemoveListElement(BACnet_ObjectIdentifier objectIdentifier,
                                BACnet_PropertyIdentifier propertyIdentifier,
                                uint? propertyArrayIndex,
                                BACnet_Any listOfElements)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }

        #region Properties

        /// <summary>
        /// Invoke id of the last sent request.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// List of elements.
        /// </summary>
        public BACnet_Any ListOfElements { get; set; }

        /// <summary>
        /// Object Identifier.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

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


        /// <summary>
        /// Property array index
        /// </summary>
        public uint? PropertyArrayIndex { get; set; }

        /// <summary>
        /// Property identifier
        /// </summary>
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }

        /// <summary>
        /// Apdu configuration.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }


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
        RemoveListElement.RemoveListElementResultHandler callbackHandler)
        {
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
        RemoveListElement.RemoveListElementResultHandler callbackHandler)
        {
            try
            {
                //Create a new The Remove List Element service
                var request = CreateRemoveListElement(sourceAddress, destinationAddress);

                // A null request means no local device was found for the object and property.
                if (request == null)
                    throw new CantSend();

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                //Send the request
                request.AsynchronousSend(aOutgoingRequest => RemoveListElementResponseHandler(aOutgoingRequest, callbackHandler));
                // InvokeId changes only when an outgoing PDU exists.
                if (request.Request != null)
                    InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
                return;
            }
            catch (Exception err)
            {
                Logger.WriteLog(Logger.LogType.Error, err);
                throw;
            }
        }

        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public RemoveListElementResponse SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// This service is used to remove one or more elements from a list property of an object.
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public RemoveListElementResponse SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientRemoveListElement request = null;
            try
            {
                //Create a new The Remove List Element service
                request = CreateRemoveListElement(sourceAddress, destinationAddress);

                if (request == null)
                    throw new CantSend();

                BACnet_Pdu apduConfirm = request.SynchronousSend();

                // The requested object, property and index are copied into the reply so a caller
                // can match it to this request.
                var response = new RemoveListElementResponse(apduConfirm, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
                {
                    ObjectIdentifier = this.ObjectIdentifier,
                    PropertyArrayIndex = this.PropertyArrayIndex,
                    PropertyIdentifier = this.PropertyIdentifier,
                    PeerAddress = apduConfirm.SourceAddress,
                    SourceAddress = apduConfirm.SourceAddress,
                    DestinationAddress = apduConfirm.DestinationAddress
                };

                return response;

            }
            catch (Exception err)
            {
                Logger.WriteLog(Logger.LogType.Error, err);
                throw;
            }
        }

        /// <summary>
        /// This function is to Send Remove List Element Request
        /// </summary>
        public RemoveListElementResponse SendTaskAsync(Address destinationAddress)
        {
            try
            {
                // Blocks until the pool-thread send completes; the same as the two-address
                // overload with a null source.
                Task<RemoveListElementResponse> reqTask = SendTask(null,destinationAddress);
                Task.WaitAll(reqTask);
                return reqTask.Result;
            }
            catch (AggregateException AggEx)
            {
                // The inner exception is unwrapped so callers see the SendSync exception type; its
                // stack trace is reset by the rethrow.
                var ex = AggEx.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        /// This function is to Send Remove List Element Request
        /// </summary>
        public RemoveListElementResponse SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<RemoveListElementResponse> reqTask = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(reqTask);
                return reqTask.Result;
            }
            catch (AggregateException AggEx)
            {
                var ex = AggEx.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw ex;
            }
        }

        //Create a new The Remove List Element service (Async)
        async private Task<RemoveListElementResponse> SendTask(Address sourceAddress, Address destinationAddress)
        {
            RemoveListElementResponse response = null;

            Task reqTask = Task.Run(() =>
            {
                response = SendSync(sourceAddress, destinationAddress);
            });

            if (reqTask != null)
            {
                // ConfigureAwait(false) lets the continuation run on any thread, so the blocking
                // wait in SendTaskAsync cannot deadlock on a captured context.
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        #endregion

        #endregion

        #region Private functions.

        //Create a new The Remove List Element service request
        private ClientRemoveListElement CreateRemoveListElement(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();

            ClientRemoveListElement removeListElementReq = null;


            if (aDstAddress == null)
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));

            BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            // The object and property are checked against the local device before the element
            // list, so an unknown property is reported first.
            AbstractLocalDevice localDevice = Helper.ValidateObjectAndProperty(ObjectIdentifier, PropertyIdentifier);

            // An empty element list is refused before any request is built.
            if (Helper.IsNull(ListOfElements))
                throw new InvalidParameter("Invalid value received.\r\nParameter name: ListOfElements");

            // A null local device makes the callers throw CantSend.
            if (localDevice == null)
                return null;

            // The array index is checked only after the other parameters pass.
            Helper.ValidatePropertyArrayIndex(PropertyArrayIndex);
            removeListElementReq = ClientRemoveListElement.NewRequest(sourceAddress, destinationAddress, localDevice, ApduConfiguration);
            removeListElementReq.SetParameters(ObjectIdentifier, PropertyIdentifier, ListOfElements, PropertyArrayIndex);

            return removeListElementReq;
        }

        #endregion

        #region Callback handler

        //Callback handler for remove Remove List Element
        private void RemoveListElementResponseHandler(ApduOutgoingData aOutgoingRequest, RemoveListElementResultHandler callbackHandler)
        {
            try
            {
                ////Empty  or NULL response is received.
                if (aOutgoingRequest == null)
                    return;

                BACnet_Pdu response = aOutgoingRequest.GetApduConfirm();
                Address srcAddress = new Address(aOutgoingRequest.GetPeerAddress().MacAddress, aOutgoingRequest.GetPeerAddress().NetworkNumber.GetUInt32Value().Value);
                srcAddress.MacAddress.SetSize(aOutgoingRequest.GetPeerAddress().MacAddress.GetLength());
                var reponse = new RemoveListElementResponse(response, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
                {                    
                    ObjectIdentifier = this.ObjectIdentifier,
                    PropertyArrayIndex = this.PropertyArrayIndex,
                    PropertyIdentifier = this.PropertyIdentifier,
                    PeerAddress = response.SourceAddress,
                    SourceAddress = response.SourceAddress, 
                    DestinationAddress = response.DestinationAddress
                };

                if (callbackHandler != null)
                    callbackHandler(reponse);
            }
            catch (Exception err)
            {
                // Exceptions, including from user callbacks, are logged and swallowed on the
                // stack's callback path.
                Logger.WriteLog(Logger.LogType.Error, err);
            }
        }

        #endregion

        #region events

        public delegate void RemoveListElementResultHandler(RemoveListElementResponse response);

        #endregion
    }
}
