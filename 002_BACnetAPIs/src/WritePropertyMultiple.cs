/*
 * Builds one WritePropertyMultiple request from ObjectsToWrite and sends it to a destination
 * address in one of three modes. Every mode goes through CreateWritePropertyMultiple, which checks
 * the stack and addresses, requires a non-empty list, takes the first configured local device, and
 * calls AddAllPropertiesInList to validate and append each write. SendAsync passes the callback in
 * with the request and records InvokeId afterwards. SendSync blocks and wraps the reply in a
 * WritePropertyMultipleResult. SendTaskAsync runs SendSync on the thread pool and waits for it.
 */
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    /// <summary>
    /// Writes several properties across one or more objects in a single WRITE_PROPERTY_MULTIPLE
    /// request. The async, sync and task modes follow the same callback rules as
    /// WriteProperty.
    /// </summary>
    public class WritePropertyMultiple : IRequest, IServiceParameters
    {
        /// <summary>
        /// Called by WritePropertyMultipleResponseHandler with the result built from the confirmed
        /// reply. It is skipped when the handler passed to SendAsync is null.
        /// </summary>
        public delegate void WritePropertyMultipleResultHandler(WritePropertyMultipleResult result);

        /// <summary>
        /// Gets or sets the Invoke ID of the request message. This property is set just before the 
        /// message is sent.
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Whether the raw response is kept (as for ReadPropertyMultiple); a write acknowledgment
        /// carries no values, so nothing depends on it.
        /// </summary>
        public bool GetRawResponse { get; set; }
        /// <summary>
        /// Gets or sets the list of objects and their properties to be 
        /// written.
        /// </summary>
        public List<ObjectList> ObjectsToWrite { get; set; }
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
        /// Accepts the ApduConfiguration
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }
        #region Constructor
        /// <summary>
        /// Constructor of WritePropertyMultiple service
        /// </summary>
        /// <param name="objectsToWrite"></param>
        public WritePropertyMultiple(List<ObjectList> objectsToWrite)
        {
            // The list is stored as given and only checked at send time, so a null or empty list
            // fails with InvalidParameter when a send method runs, not here.
            ObjectsToWrite = objectsToWrite;
        }
        #endregion

        #region Public APIs
        /// <summary>
        /// Asynchronously sends WritePropertyMultiple request
        /// </summary>
        /// <param name="destinationAddress"></param>
        public void SendAsync(Address destinationAddress, WritePropertyMultipleResultHandler callbackHandler)
        {
            // Passes a null source address to the full overload.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        public void SendAsync(Address sourceAddress, Address destinationAddress, WritePropertyMultipleResultHandler callbackHandler)
        {
            try
            {
                // Validation happens here, before anything is sent, so invalid input throws
                // without any traffic. A null return means no local device was found.
                ClientWritePropertyMultiple newRequest = CreateWritePropertyMultiple(sourceAddress, destinationAddress);
                if (newRequest == null)
                {
                    // A missing local device is reported to the caller as CantSend rather than as
                    // a null result.
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                newRequest.AsynchronousSend(aOutgoingRequest => WritePropertyMultipleResponseHandler(aOutgoingRequest, callbackHandler));

                // InvokeId is a single property on this instance, so after overlapping SendAsync
                // calls it holds the id of the most recently sent request.
                if (newRequest.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(((BACnet_Pdu)newRequest.Request).GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // The exception is logged at Info level, and the bare throw rethrows it with its
                // original stack.
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the WritePropertyMultiple service and receives response synchronously
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public WritePropertyMultipleResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        public WritePropertyMultipleResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientWritePropertyMultiple newRequest = null;
            try
            {
                newRequest = CreateWritePropertyMultiple(sourceAddress, destinationAddress);
                if (newRequest == null)
                {
                    throw new CantSend();
                }

                // Blocks until the stack returns the reply PDU.
                BACnet_Pdu result = newRequest.SynchronousSend();
                // The reply is not tied to one object or property, because the request can cover
                // many, so only addresses are copied. PeerAddress and SourceAddress both take the
                // reply's sender.
                WritePropertyMultipleResult responsePdu = new WritePropertyMultipleResult(result, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
                {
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
        /// Sends Synchronous Write property multiple request
        /// </summary>
        public WritePropertyMultipleResult SendTaskAsync(Address destinationAddress)
        {
            try
            {
                Task<WritePropertyMultipleResult> requestTask = SendTask(null, destinationAddress);
                // Task.WaitAll wraps faults in an AggregateException. For example, an empty list
                // makes SendSync throw InvalidParameter inside the task, and the catch below
                // flattens the wrapper and rethrows that InvalidParameter to the caller.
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

        public WritePropertyMultipleResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<WritePropertyMultipleResult> requestTask = SendTask(sourceAddress, destinationAddress);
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

        #region PrivateMethods
        /// <summary>
        /// Add properties to write operation
        /// </summary>
        /// <param name="newRequest"></param>
        private void AddAllPropertiesInList(ClientWritePropertyMultiple newRequest)
        {
            // Checks and appends are interleaved, so a bad entry in a later object throws after
            // earlier writes were added. The exception leaves CreateWritePropertyMultiple, so that
            // partly built request is never returned.
            foreach (ObjectList objectList in ObjectsToWrite)
            {
                ObjectList.ValidateObjectAndPropertyList(objectList);
                Helper.ValidateObjectIdentifier(objectList.ObjectIdentifier);
                foreach (PropertyList propertyList in objectList.AllPropertyList)
                {
                    Helper.ValidatePropertyIdentifier(propertyList.PropertyIdentifier);
                    // The same three identifiers are refused as in
                    // WriteProperty.ValidatePropIdentifier, but each entry in the list is checked
                    // separately here.
                    if (propertyList.PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.All ||
                        propertyList.PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Required ||
                        propertyList.PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Optional)
                    {
                        throw new InvalidParameter("Property identifier cannot be ALL, REQUIRED or OPTIONAL");
                    }
                    // Array index and priority are carried per property, so one request can mix
                    // indexed and whole-property writes with different priorities.
                    Helper.ValidatePropertyArrayIndex(propertyList.PropertyArrayIndex);
                    // The value is converted with an as cast, so a value that is not an ObjectASN1
                    // is passed on as null.
                    newRequest.AddWriteProperty(objectList.ObjectIdentifier, propertyList.PropertyIdentifier,
                            propertyList.PropertyValue as ObjectASN1, propertyList.PropertyArrayIndex, propertyList.Priority);
                }
            }
        }

        /// <summary>
        /// Creates WritePropertyMultiple service request
        /// </summary>
        /// <param name="aSrcAddress"></param>
        /// <param name="aDstAddress"></param>
        /// <returns></returns>
        private ClientWritePropertyMultiple CreateWritePropertyMultiple(Address aSrcAddress, Address aDstAddress)
        {
            // The order of checks fixes which error a caller sees first: stack not initialised,
            // then a null destination, then address conversion, then an empty list, then a missing
            // device.
            Helper.CheckStackInitStatus();
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }
            BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);
            ValidatateAllParameters();
            // With no configured devices the method returns null, and the caller turns that into
            // CantSend.
            if (BACnetConfiguration.BacBoxDevices == null || !BACnetConfiguration.BacBoxDevices.Any())
            {
                return null;
            }
            ClientWritePropertyMultiple newRequest=null;
            // The first configured device is always the one the request is sent from.
            AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
            if (localDevice != null)
            {
                newRequest = ClientWritePropertyMultiple.NewRequest(sourceAddress, destinationAddress, localDevice, ApduConfiguration);
            }
            AddAllPropertiesInList(newRequest);
            return newRequest;
        }

        /// <summary>
        /// Internal API for Task Async.
        /// </summary>
        private async Task<WritePropertyMultipleResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            WritePropertyMultipleResult response = null;
            // The result is captured through the closure. An exception from SendSync faults
            // reqTask and surfaces at the await.
            Task reqTask = Task.Run(() =>
            {
                response = SendSync(aSrcAddress, aDstAddress);
            });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }
            return response;
        }

        /// <summary>
        /// Validates whether the parameters to the service are valid or not
        /// </summary>
        private void ValidatateAllParameters()
        {
            // A null list and an empty list get separate messages, so callers can tell the two
            // apart.
            if (Helper.IsNull(ObjectsToWrite))
            {
                throw new InvalidParameter("Objects to be read or write cannot be null");
            }
            if (!ObjectsToWrite.Any())
            {
                throw new InvalidParameter("There are no objects to read or write");
            }
        }

        /// <summary>
        /// Callback function for the data received asynchronously
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        private void WritePropertyMultipleResponseHandler(ApduOutgoingData aOutgoingRequest, WritePropertyMultipleResultHandler callbackHandler)
        {
            try
            {
                // A null outgoing-data object ends the handler quietly, and the callback is not
                // called.
                if (aOutgoingRequest == null)
                {
                    return;
                }
                // The confirm PDU can be an ack, error, reject or abort.
                // WritePropertyMultipleResult classifies it.
                BACnet_Pdu result = aOutgoingRequest.GetApduConfirm();
                WritePropertyMultipleResult responsePdu = new WritePropertyMultipleResult(result, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
                {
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
                // Exceptions here, including those thrown by the caller's callback, are logged and
                // not rethrown. SendAsync has already returned by then, so there is no caller left
                // to receive them.
                Logger.WriteLog(Logger.LogType.Info, ex);
            }
        }
        #endregion
    }

  
}
