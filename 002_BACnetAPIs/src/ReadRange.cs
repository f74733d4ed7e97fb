/*
 * Client-side ReadRange request: it holds the target object, property, optional array index and
 * range, and sends them to a destination in three ways. Every send goes through CreateReadRange,
 * which checks stack initialisation and addresses, validates the object identifier and builds a
 * ClientReadRange on the local device of the first configured box. SendSync blocks for the reply
 * and wraps it in a ReadRangeResult. SendAsync registers a callback that builds the same result
 * when the confirmation arrives, and records the invoke ID. SendTaskAsync runs SendSync on a
 * worker task and waits for it. Send errors are logged and rethrown to the caller.
 */
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.Threading.Tasks;

namespace BACnetAPIs
{
    public class ReadRange : IRequest, IServiceParameters
    {
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }

        /// <summary>
        /// Null means no array index is sent.
        /// </summary>
        public uint? PropertyArrayIndex { get; set; }

        /// <summary>
        /// Left null by the three-argument constructor.
        /// </summary>
        public BACnet_ReadRangeRequestRange Range { get; set; }

        /// <summary>
        /// Set only by SendAsync, after the request has been sent.
        /// </summary>
        public uint? InvokeId { get; set; }

        #region read parameters

        /// <summary>
        /// Results fill PeerAddress and SourceAddress with the same address taken from the
        /// response.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }
        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Passed as is to ClientReadRange.NewRequest.
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        #endregion read parameters

        /// <summary>
        /// Receives the result built by ReadRangeHandler when an asynchronous reply arrives.
        /// </summary>
        public delegate void ReadRangeResultHandler(ReadRangeResult result);

        public ReadRange(BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier, uint? propertyArrayIndex)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
        }

        public ReadRange(BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier,
                            uint? propertyArrayIndex, BACnet_ReadRangeRequestRange range)
        {
            ObjectIdentifier = objectIdentifier;
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
            Range = range;
        }

        private ClientReadRange CreateReadRange(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();

            // A destination is required, but the source may be null, since the single-address
            // overloads pass null.
            if (aDstAddress == null)
            {
                throw new InvalidAddress($"Invalid address");
            }

            BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            Helper.ValidateObjectIdentifier(ObjectIdentifier);

            // Only the first configured box device is used; if it has no local device, null is
            // returned and both send paths turn that into CantSend.
            AbstractLocalDevice aBacnetDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

            // Invalid BACBox Device Present for given deviceId
            if (aBacnetDevice == null)
            {
                return null;
            }

            ClientReadRange readRange = ClientReadRange.NewRequest(sourceAddress, destinationAddress, aBacnetDevice, ApduConfiguration);
            // Parameters are read from this object's properties at the moment the request is
            // created.
            readRange.SetParameters(ObjectIdentifier, PropertyIdentifier, PropertyArrayIndex, Range);

            return readRange;
        }

        private async Task<ReadRangeResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            ReadRangeResult response = null;

            // SendSync runs on the thread pool and the closure captures its result; an exception
            // from SendSync faults the task.
            Task reqTask = Task.Run(() => { response = SendSync(sourceAddress, destinationAddress); });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        private void ReadRangeHandler(ApduOutgoingData aOutgoingRequest, ReadRangeResultHandler callbackHandler)
        {
            try
            {
                // Without outgoing data the callback is not invoked at all.
                if (aOutgoingRequest == null)
                {
                    return;
                }

                BACnet_Pdu responsePdu = aOutgoingRequest.GetApduConfirm();

                // The result is built the same way as in SendSync, so synchronous and asynchronous
                // callers get identical fields.
                ReadRangeResult result = new ReadRangeResult(responsePdu, BACnet_ConfirmedServiceChoice.EnumChoice.ReadRange)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    Range = Range,

                    PropertyDataType = Helper.GetDataTypeFullName(ObjectIdentifier.ObjectType, PropertyIdentifier),

                    PeerAddress = responsePdu.SourceAddress,
                    SourceAddress = responsePdu.SourceAddress,
                    DestinationAddress = responsePdu.DestinationAddress
                };

                // Exceptions from building the result or from the callback are logged here and are
                // not rethrown.
                callbackHandler?.Invoke(result);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

        public void SendAsync(Address destinationAddress, ReadRangeResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        public void SendAsync(Address sourceAddress, Address destinationAddress, ReadRangeResultHandler callbackHandler)
        {
            try
            {
                ClientReadRange readRequest = CreateReadRange(sourceAddress, destinationAddress);

                if (readRequest == null)
                {
                    throw new CantSend();       // Cant send the request
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                readRequest.AsynchronousSend(aOutgoingRequest => ReadRangeHandler(aOutgoingRequest, callbackHandler));

                if (readRequest.Request != null)
                {
                    // The invoke ID is recorded only when the client request object exists after
                    // sending.
                    InvokeId = Helper.ExtractInvokeId(readRequest.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so the caller still sees CantSend,
                // InvalidAddress or any stack error.
                Logger.WriteLog(Logger.LogType.Error, ex);

                throw;
            }
        }

        public ReadRangeResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        public ReadRangeResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientReadRange readRequest = null;

            try
            {
                readRequest = CreateReadRange(sourceAddress, destinationAddress);

                if (readRequest == null)
                {
                    throw new CantSend();       // Cant send the request
                }

                // Blocks the calling thread until the reply PDU is returned.
                BACnet_Pdu response = readRequest.SynchronousSend();

                ReadRangeResult result = new ReadRangeResult(response, BACnet_ConfirmedServiceChoice.EnumChoice.ReadRange)
                {
                    ObjectIdentifier = ObjectIdentifier,
                    PropertyArrayIndex = PropertyArrayIndex,
                    PropertyIdentifier = PropertyIdentifier,
                    Range = Range,

                    PropertyDataType = Helper.GetDataTypeFullName(ObjectIdentifier.ObjectType, PropertyIdentifier),

                    PeerAddress = response.SourceAddress,
                    SourceAddress = response.SourceAddress,
                    DestinationAddress = response.DestinationAddress
                };

                return result;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);

                throw;
            }
        }

        public ReadRangeResult SendTaskAsync(Address destinationAddress)
        {
            try
            {
                Task<ReadRangeResult> tsk = SendTask(null, destinationAddress);

                // Blocks the calling thread until the worker task finishes.
                Task.WaitAll(tsk);

                return tsk.Result;
            }
            catch (AggregateException ex)
            {
                // Only the first inner exception is rethrown, so callers get the original
                // exception type rather than an AggregateException.
                var exception = ex.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, exception);

                throw exception;
            }
        }

        public ReadRangeResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Task<ReadRangeResult> tsk = SendTask(sourceAddress, destinationAddress);

                Task.WaitAll(tsk);

                return tsk.Result;
            }
            catch (AggregateException ex)
            {
                // Same unwrapping as the single-address overload.
                var exception = ex.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, exception);

                throw exception;
            }
        }
    }
}
