/*
 * Builds and sends a confirmed ReadPropertyMultiple request covering a list of objects, each with
 * its own properties and optional array indexes, and wraps the reply in a
 * ReadPropertyMultipleResult. CreateReadPropertyMultiple checks the stack and addresses and
 * requires a non-empty ObjectsToRead. It takes the local device from the first configured BacBox
 * device, then calls AddAllPropertiesInList to add one read access specification per object.
 * SendSync blocks for the reply, SendAsync passes it to ReadPropertyMultipleResponseHandler and
 * the caller's callback, and SendTaskAsync runs SendSync on a pool thread and waits. Both reply
 * paths call GetResponseData on the result after building it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public class ReadPropertyMultiple : IRequest, IServiceParameters
    {
        public delegate void ReadPropertyMultipleResultHandler(ReadPropertyMultipleResult result);

        /// <summary>
        /// Starts the list with a single ObjectList whose identifier gets only the given instance.
        /// Its object type and property list are whatever a new ObjectList holds.
        /// </summary>
        public ReadPropertyMultiple(uint objectInstance)
        {
            var objectList = new ObjectList();
            objectList.ObjectIdentifier.SetObjectInstance(objectInstance);
            ObjectsToRead = new List<ObjectList>
            {
                objectList
            };
        }

        /// <summary>
        /// Keeps the caller's list reference itself, so later changes to that list affect what is
        /// sent.
        /// </summary>
        public ReadPropertyMultiple(List<ObjectList> objectList)
        {
            ObjectsToRead = objectList;
        }

        public bool GetRawResponse { get; set; }

        public uint? InvokeId { get; set; }

        public List<ObjectList> ObjectsToRead { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }
        public ApduConf ApduConfiguration { get; set; }

        public void SendAsync(Address destinationAddress, ReadPropertyMultipleResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Here a null request means no BacBox device is configured; it is raised as CantSend.
        /// Build and send errors are logged and rethrown, while reply-handler errors are only
        /// logged.
        /// </summary>
        public void SendAsync(Address sourceAddress, Address destinationAddress, ReadPropertyMultipleResultHandler callbackHandler)
        {
            try
            {
                var apdu = CreateReadPropertyMultiple(sourceAddress, destinationAddress);
                if (apdu == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                apdu.AsynchronousSend(aOutgoingRequest => ReadPropertyMultipleResponseHandler(aOutgoingRequest, callbackHandler));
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

        public ReadPropertyMultipleResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// Blocks for the response PDU. Besides the addresses, the result gets no request fields;
        /// GetResponseData is called explicitly afterwards with the same PDU and raw flag.
        /// </summary>
        public ReadPropertyMultipleResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientReadPropertyMultiple apdu = null;

            try
            {
                apdu = CreateReadPropertyMultiple(sourceAddress, destinationAddress);
                if (apdu == null)
                {
                    throw new CantSend();
                }
                var responsePdu = apdu.SynchronousSend();
                var readPropMultipleResponse = new ReadPropertyMultipleResult(responsePdu, GetRawResponse,
                    BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
                {
                    PeerAddress = responsePdu.SourceAddress,
                    SourceAddress = responsePdu.SourceAddress,
                    DestinationAddress = responsePdu.DestinationAddress
                };

                readPropMultipleResponse.GetResponseData(responsePdu, GetRawResponse);
                return readPropMultipleResponse;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Only a destination overload exists, so the source passed on is null. It waits on
        /// SendTask, so the caller blocks, and an AggregateException is unwrapped to its first
        /// inner exception before being logged and rethrown.
        /// </summary>
        public ReadPropertyMultipleResult SendTaskAsync(Address destinationAddress)
        {
            try
            {
                var task = SendTask(null, destinationAddress);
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
        /// Wraps SendSync in Task.Run so it can be awaited; the captured local holds the result,
        /// and an exception in SendSync surfaces through the await.
        /// </summary>
        private async Task<ReadPropertyMultipleResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            ReadPropertyMultipleResult response = null;
            var reqTask = Task.Run(() => { response = SendSync(sourceAddress, destinationAddress); });

            if (reqTask != null)
            {
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Adds one BACnet_ReadAccessSpecification per ObjectList to the request's access-spec
        /// list, each holding one property reference per entry in AllPropertyList. Each element is
        /// created with NewElement, filled, then added with PushElement; an object's spec is pushed
        /// after all its property references. Example: two objects with 3 and 1 properties give two
        /// specifications holding 3 and 1 references. The object, its identifier, each property id
        /// and each array index are validated just before use.
        /// </summary>
        private void AddAllPropertiesInList(ClientReadPropertyMultiple newRequest)
        {
            var rpmAccessSpec = newRequest.GetRpmAccessSpec();

            BACnet_ReadAccessSpecification abTemp = null;

            foreach (var obj in ObjectsToRead)
            {
                ObjectList.ValidateObjectAndPropertyList(obj);
                var objIdentifier = obj.ObjectIdentifier;
                Helper.ValidateObjectIdentifier(objIdentifier);
                abTemp = rpmAccessSpec.NewElement() as BACnet_ReadAccessSpecification;
                abTemp.SetBACnetObjectIdentifier(objIdentifier);
                var listOfPropReferences = abTemp.GetBACnetListOfPropertyReferences();

                foreach (var plList in obj.AllPropertyList)
                {
                    var propRef = listOfPropReferences.NewElement() as BACnet_PropertyReference;
                    var propId = plList.PropertyIdentifier;
                    Helper.ValidatePropertyIdentifier(propId);
                    var arrIndex = plList.PropertyArrayIndex;
                    Helper.ValidatePropertyArrayIndex(arrIndex);
                    // If NewElement does not yield a BACnet_PropertyReference, that property is
                    // skipped without error, though its id and index have already been validated.
                    if (propRef != null)
                    {
                        propRef.SetBACnetPropertyIdentifier(propId);
                        propRef.SetBACnetPropertyArrayIndex(arrIndex);
                        listOfPropReferences.PushElement(propRef);
                    }
                }

                rpmAccessSpec.PushElement(abTemp);
            }
        }

        /// <summary>
        /// Checks run in this order: stack initialized, null destination rejected, both addresses
        /// checked, object list validated, then device lookup. Returns null when no BacBox device
        /// is configured, which callers turn into CantSend. Only the first configured device
        /// supplies the local device.
        /// </summary>
        private ClientReadPropertyMultiple CreateReadPropertyMultiple(Address aSrcAddress, Address aDstAddress)
        {
            Helper.CheckStackInitStatus();
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address"));
            }
            var address = Helper.CheckAndReturnAddress(aDstAddress);
            var srcAddress = Helper.CheckAndReturnAddress(aSrcAddress);

            ValidatateAllParameters();

            // A null collection and an empty one are both treated as no devices.
            if ((BACnetConfiguration.BacBoxDevices == null) ||
                (BACnetConfiguration.BacBoxDevices.Count <= 0))
            {
                return null;
            }

            ClientReadPropertyMultiple reqParams = null;
            var device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

            if (device != null)
            {
                reqParams = new ClientReadPropertyMultiple(srcAddress, address, device, ApduConfiguration);
            }
            AddAllPropertiesInList(reqParams);
            return reqParams;
        }

        /// <summary>
        /// Runs when the stack reports that the request has finished. A null outgoing request
        /// returns without calling the callback. The result also gets ObjectsToRead, the same list
        /// object this request holds. Exceptions are logged and swallowed, which skips the
        /// callback.
        /// </summary>
        private void ReadPropertyMultipleResponseHandler(ApduOutgoingData aOutgoingRequest, ReadPropertyMultipleResultHandler callbackHandler)
        {
            try
            {
                if (aOutgoingRequest == null)
                {
                    return;
                }

                var apduConfirm = aOutgoingRequest.GetApduConfirm();

                var readPropMultipleResponse = new ReadPropertyMultipleResult(apduConfirm, GetRawResponse,
                    BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
                {
                    PeerAddress = apduConfirm.SourceAddress,
                    SourceAddress = apduConfirm.SourceAddress,
                    DestinationAddress = apduConfirm.DestinationAddress,
                    ObjectsToRead = ObjectsToRead
                };

                readPropMultipleResponse.GetResponseData(apduConfirm, GetRawResponse);

                if (callbackHandler != null)
                {
                    callbackHandler(readPropMultipleResponse);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Rejects a null or empty ObjectsToRead before any device lookup; per-object checks happen
        /// later, in AddAllPropertiesInList.
        /// </summary>
        private void ValidatateAllParameters()
        {
            if (Helper.IsNull(ObjectsToRead))
            {
                throw new InvalidParameter("Objects to be read cannot be null");
            }
            if (ObjectsToRead.Count == 0)
            {
                throw new InvalidParameter("There are no objects to read");
            }
        }
    }
}
