/*
 * Builds and sends one confirmed ReadProperty request for a single object, property and optional
 * array index, and wraps the reply in a ReadPropertyResult. Every send path goes through
 * CreateReadProperty, which checks the stack and addresses, validates the object and property to
 * get the local device, and fills in the request parameters. SendSync blocks until the reply
 * arrives. SendAsync registers ReadPropertyResponseHandler with the caller's callback and records
 * the invoke id. SendTaskAsync runs SendSync on a pool thread and waits for it. The async handler
 * reads this object's identifiers when the reply comes in, so changing them after sending changes
 * the fields echoed into the result.
 */
using System;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public class ReadProperty : IRequest, IServiceParameters
    {
        public delegate void ReadPropertyResultHandler(ReadPropertyResult result);


        /// <summary>
        /// Builds the object identifier from a raw type number and instance, and the property
        /// identifier from a raw id. A null array index leaves the index out of the request.
        /// </summary>
        public ReadProperty(uint objectType, uint objectInstance, uint propertyId, uint? propertyArrayIndex)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyId);
            PropertyArrayIndex = propertyArrayIndex;
        }

        public ReadProperty(BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier,
            uint? propertyArrayIndex)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
        }

        public ReadProperty(BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance,
            BACnet_PropertyIdentifier.EnumChoice propertyEnum, uint? propertyArrayIndex)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum);
            PropertyArrayIndex = propertyArrayIndex;
        }

        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public uint? PropertyArrayIndex { get; set; }

        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }

        /// <summary>
        /// When true, the result's Ack holds the property value re-encoded into a buffer instead of
        /// a typed value; see ReadPropertyResult.GetResponseData.
        /// </summary>
        public bool GetRawResponse { get; set; }

        /// <summary>
        /// Set by SendAsync from the encoded outgoing request; SendSync and SendTaskAsync leave it
        /// as it was.
        /// </summary>
        public uint? InvokeId { get; set; }
        /// <summary>
        /// Handed to ClientReadProperty.NewRequest each time a request is built.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        public void SendAsync(Address destinationAddress, ReadPropertyResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Returns as soon as the request is handed to the stack; the result arrives later through
        /// callbackHandler. Errors while building or sending are logged and rethrown to the caller,
        /// but errors inside the reply handler are only logged.
        /// </summary>
        public void SendAsync(Address sourceAddress, Address destinationAddress, ReadPropertyResultHandler callbackHandler)
        {
            try
            {
                var apdu = CreateReadProperty(sourceAddress, destinationAddress);
                // A null request means object and property validation produced no device; this is
                // raised as CantSend instead of returning quietly.
                if (apdu == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                apdu.AsynchronousSend(aOutgoingRequest => ReadPropertyResponseHandler(aOutgoingRequest, callbackHandler));
                // The invoke id is taken from the encoded confirmed request, so it is recorded
                // only if the send produced one.
                if (apdu.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(apdu.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        public ReadPropertyResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Blocks until the stack returns the response PDU, then copies this request's identifiers
        /// onto the result and derives PropertyDataType from the object type and property.
        /// </summary>
        public ReadPropertyResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientReadProperty apdu = null;

            try
            {
                apdu = CreateReadProperty(sourceAddress, destinationAddress);
                if (apdu == null)
                {
                    throw new CantSend();
                }
                var readPropertyResult = apdu.SynchronousSend();
                // The result's constructor already classifies the PDU and decodes the value; the
                // initializer then adds the request fields. PeerAddress and SourceAddress both
                // take the responder's address from the reply.
                var readPropertyResponse = new ReadPropertyResult(readPropertyResult, GetRawResponse,
                    BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    PeerAddress = readPropertyResult.SourceAddress,
                    SourceAddress = readPropertyResult.SourceAddress,
                    DestinationAddress = readPropertyResult.DestinationAddress,
                    PropertyDataType = Helper.GetDataTypeFullName(ObjectIdentifier.ObjectType, PropertyIdentifier)
                };
                return readPropertyResponse;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        public ReadPropertyResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// Runs SendSync through SendTask and waits on it, so the calling thread still blocks. The
        /// AggregateException from the wait is flattened and its first inner exception is rethrown,
        /// so callers see the same exception types as from SendSync.
        /// </summary>
        public ReadPropertyResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                var task = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(task);
                return task.Result;
            }
            catch (AggregateException ae)
            {
                var throwException = ae.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, throwException);
                throw throwException;
            }
        }

        /// <summary>
        /// Shared by all send paths, in this order: stack initialized, null destination rejected
        /// outright, both addresses checked (a null source is passed to CheckAndReturnAddress like
        /// any other), object and property validated, then the array index. Returns null only when
        /// ValidateObjectAndProperty yields no device.
        /// </summary>
        private ClientReadProperty CreateReadProperty(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address"));
            }
            var address = Helper.CheckAndReturnAddress(aDstAddress);
            var srcAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            var device = Helper.ValidateObjectAndProperty(ObjectIdentifier, PropertyIdentifier);
            if (device == null)
            {
                return null;
            }

            Helper.ValidatePropertyArrayIndex(PropertyArrayIndex);

            var request = ClientReadProperty.NewRequest(srcAddress, address, device, ApduConfiguration);
            request.SetParameters(ObjectIdentifier, PropertyIdentifier, PropertyArrayIndex);

            return request;
        }

        /// <summary>
        /// Wraps SendSync in Task.Run so it can be awaited; the lambda stores the result in a
        /// captured local, which is returned once the task finishes. An exception in SendSync
        /// faults reqTask and surfaces through the await.
        /// </summary>
        private async Task<ReadPropertyResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            ReadPropertyResult response = null;
            var reqTask = Task.Run(() => { response = SendSync(sourceAddress, destinationAddress); });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Runs when the stack reports that the request has finished. A null outgoing request
        /// returns without calling the callback. Any exception while building the result is logged
        /// and swallowed, so the callback is skipped in that case too.
        /// </summary>
        private void ReadPropertyResponseHandler(ApduOutgoingData aOutgoingRequest, ReadPropertyResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }

                var apduConfirm = aOutgoingRequest.GetApduConfirm();

                var readPropertyResponse = new ReadPropertyResult(apduConfirm, GetRawResponse,
                    BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    PeerAddress = apduConfirm.SourceAddress,
                    SourceAddress = apduConfirm.SourceAddress,
                    DestinationAddress = apduConfirm.DestinationAddress,
                    PropertyDataType = Helper.GetDataTypeFullName(ObjectIdentifier.ObjectType, PropertyIdentifier)
                };

                if (callbackHandler != null)
                {
                    callbackHandler(readPropertyResponse);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }
    }
}
