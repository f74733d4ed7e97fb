using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetDataModel;
using System.Runtime.CompilerServices;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using BACnet.Server;
using BACnetAppFwk;

namespace BACnetAPIs
{
    /// <summary>
    /// APIs to send Add list element service request.
    /// </summary>
    public class AddListElement : IRequest, IServiceParameters
    {
        /// <summary>
        /// Callback type for asynchronous replies. Each SendAsync call gets the reply to its own
        /// request.
        /// </summary>
        public delegate void AddListElementResultHandler(AddListElementResponse response);

        #region Constructors

        /// <summary>
        /// Constructor taking necessary parameters to send a request.
        /// </summary>
        /// <param name="objectType">Type of object used in confirmed service request.</param>
        /// <param name="objectInstance">Instance of object used in confirmed service request.</param>
        /// <param name="propertyId">Property identifier to be used in request.</param>
        /// <param name="propertyArrayIndex">Index value of array/List.</param>
        /// <param name="listOfElements">Any object holding list of elements.</param>
        public AddListElement(uint objectType, uint objectInstance,
            uint propertyId, uint? propertyArrayIndex, BACnet_Any listOfElements)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyId);
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }
        
        public AddListElement(BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance,
            BACnet_PropertyIdentifier.EnumChoice propertyEnum, uint? propertyArrayIndex, BACnet_Any listOfElements)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum);
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }

        public AddListElement(BACnet_ObjectIdentifier objectIdentifier,
            BACnet_PropertyIdentifier propertyIdentifier, uint? propertyArrayIndex, BACnet_Any listOfElements)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
            ListOfElements = listOfElements;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set only by SendAsync, and only when the stack produced a confirmed request PDU; it
        /// stays null for sync sends.
        /// </summary>
        public uint? InvokeId { get; set; }
        public BACnet_Any ListOfElements { get; set; }
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public uint? PropertyArrayIndex { get; set; }
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
        /// <summary>
        /// Passed to the request unchanged; it may be null.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #endregion

        #region Send APIs

        /// <summary>
        /// API to send add list element request in asynchronous way.
        /// </summary>
        /// <param name="destinationAddress">IP Address of destination.</param>
        /// <param name="callbackHandler">Gives callback of type AddListElementResponse with receive data</param>
        public void SendAsync(Address destinationAddress, AddListElementResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// API to send add list element request in asynchronous way.
        /// </summary>
        /// <param name="sourceAddress">Local BACnet address</param>
        /// <param name="destinationAddress">Remote BACnet address</param>
        /// <param name="callbackHandler">Gives callback of type AddListElementResponse with receive data</param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, AddListElementResultHandler callbackHandler)
        {
            try
            {
                var AddListElement = CreateAddListElement(sourceAddress, destinationAddress);

                if (AddListElement == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                AddListElement.AsynchronousSend(aOutgoingRequest => AddListElementResponseHandler(aOutgoingRequest, callbackHandler));
                if (AddListElement.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(AddListElement.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }
        /// <summary>
        /// API to send add list element request in synchronous way.
        /// </summary>
        public AddListElementResponse SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }
        /// <summary>
        /// API to send add list element request in synchronous way.
        /// </summary>
        /// <param name="sourceAddress">Local BACnet address</param>
        /// <param name="destinationAddress">Remote BACnet address</param>
        public AddListElementResponse SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientAddListElement AddListElement = null;
            try
            {
                AddListElement = CreateAddListElement(sourceAddress, destinationAddress);

                if (AddListElement == null)
                {
                    throw new CantSend();
                }

                BACnet_Pdu result = AddListElement.SynchronousSend();
                AddListElementResponse responseAddListElement = new AddListElementResponse(result, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                return responseAddListElement;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// API to send add list element request in synchronous way using Task.
        /// </summary>
        public AddListElementResponse SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// API to send add list element request in synchronous way using Task.
        /// </summary>
        /// <param name="sourceAddress">Local BACnet address</param>
        /// <param name="destinationAddress">Remote BACnet address</param>
        public AddListElementResponse SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                var dataSeriesTask = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(dataSeriesTask);                
                return dataSeriesTask.Result;
            }
            catch (AggregateException taskEx)
            {
                var ex = taskEx.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw ex;
            }
        }
        #endregion

        #region private/helper methods

        /// <summary>
        /// Completion callback from the stack. Exceptions, including those thrown by user handlers,
        /// are logged and swallowed, because nothing above this method can catch them.
        /// </summary>
        private void AddListElementResponseHandler(ApduOutgoingData aOutgoingRequest, AddListElementResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }
                BACnet_Pdu result = aOutgoingRequest.GetApduConfirm();
                AddListElementResponse responseAddListElement = new AddListElementResponse(result, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                if (callbackHandler != null)
                {
                    callbackHandler(responseAddListElement);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Check order: stack state, a non-null destination, address validity, object and property,
        /// then the element list. A null device returns null, which callers turn into CantSend. The
        /// source address may be null.
        /// </summary>
        private ClientAddListElement CreateAddListElement(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();

            if (aDstAddress == null)
            {
                throw new InvalidAddress(String.Format("Invalid address", "destinationAddress"));
            }

            BACnet_Address dstBACnetAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address srcBacnetAddress = Helper.CheckAndReturnAddress(aSrcAddress);
            AbstractLocalDevice device = Helper.ValidateObjectAndProperty(ObjectIdentifier, PropertyIdentifier);

            if(Helper.IsNull(ListOfElements))
            {
                throw new InvalidParameter("Invalid value received.\r\nParameter name: ListOfElements");
            }

            if (device == null)
            {
                return null;
            }
            // The array index is checked only after a device has been found.
            Helper.ValidatePropertyArrayIndex(PropertyArrayIndex);
            ClientAddListElement AddListElement = ClientAddListElement.NewRequest(srcBacnetAddress, dstBACnetAddress, device, ApduConfiguration);
            AddListElement.SetParameters(ListOfElements, ObjectIdentifier, PropertyArrayIndex, PropertyIdentifier);
            return AddListElement;
        }

        //async Task method
        private async Task<AddListElementResponse> SendTask(Address sourceAddress, Address destinationAddress)
        {
            AddListElementResponse response = null;
            Task reqTask = Task.Run(() =>
            {
                response = SendSync(sourceAddress, destinationAddress);
            });
            await reqTask.ConfigureAwait(false);
            return response;
        }
        #endregion
    }
}
