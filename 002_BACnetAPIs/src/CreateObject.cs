namespace BACnetAPIs
{
    using BACnet.Client;
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// APIModifiable class provides API for ClientCreateObject (APDU layer)
    /// </summary>
    public class CreateObject : IRequest, IServiceParameters
    {
        /// <summary>
        /// Gets or sets Invoke Id
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Gets or sets object specifier property value
        /// </summary>
        public BACnet_CreateObjectRequestObjectSpecifier ObjectSpecifier { get; set; }

        /// <summary>
        /// Gets or sets list of initial values property value
        /// </summary>
        public BACnet_CreateObjectRequestListOfInitialValues ListOfInitialValues { get; set; }

        /// <summary>
        /// Gets or sets peer address property value
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Gets or sets source address property value
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Gets or sets destination address property value
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets ApduConfiguration property value
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }


        /// <summary>
        /// Delegate which handles the create object result
        /// </summary>
        /// <param name="result">A CreateObjectResult object</param>
        public delegate void CreateObjectResultHandler(CreateObjectResult result);

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectSpecifier">Object specifier</param>
        /// <param name="listOfInitialValues">List of initial values</param>
        public CreateObject(BACnet_CreateObjectRequestObjectSpecifier objectSpecifier, BACnet_CreateObjectRequestListOfInitialValues listOfInitialValues)
        {
            // Both parts are taken as given; nothing is checked until a send, where
            // ValidateAllParameters rejects a null or invalid specifier.
            this.ObjectSpecifier = objectSpecifier;
            this.ListOfInitialValues = listOfInitialValues;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectSpecifier">Object specifier</param>
        public CreateObject(BACnet_CreateObjectRequestObjectSpecifier objectSpecifier)
        {
            this.ObjectSpecifier = objectSpecifier;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectType">Object type</param>
        public CreateObject(uint objectType)
        {
            // The specifier carries only a type, so the device is asked to choose the instance
            // number itself.
            this.InitializeObjectType(objectType);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectType">Object type</param>
        /// <param name="propertyLists">Property Lists</param>
        public CreateObject(uint objectType, List<PropertyList> propertyLists)
        {
            this.InitializeObjectType(objectType);
            // A null or empty list leaves ListOfInitialValues null, so the request is built with
            // no initial values.
            this.InitializeListOfInitialValues(propertyLists);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectType">Object type</param>
        /// <param name="objectInstance">Object instance</param>
        public CreateObject(uint objectType, uint objectInstance)
        {
            // The specifier carries a full identifier, so the device is asked to create that exact
            // instance.
            this.InitializeObjectIdentifier(objectType, objectInstance);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObject"/> class.
        /// </summary>
        /// <param name="objectType">Object type</param>
        /// <param name="objectInstance">Object instance</param>
        /// <param name="propertyValues">Property values</param>
        public CreateObject(uint objectType, uint objectInstance, List<PropertyList> propertyValues)
        {
            // The identifier is built first; the list of initial values is independent of it and
            // may be null or empty.
            InitializeObjectIdentifier(objectType, objectInstance);

            InitializeListOfInitialValues(propertyValues);
        }

        /// <summary>
        /// For asynchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <param name="callbackHandler">A handler for asynchronous messages AKA events</param>
        public void SendAsync(Address destinationAddress, CreateObjectResultHandler callbackHandler)
        {
            // A null source address is passed through to Helper.CheckAndReturnAddress, which
            // decides what source is used.
            this.SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// For asynchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <param name="callbackHandler">A handler for asynchronous messages AKA events</param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, CreateObjectResultHandler callbackHandler)
        {
            try
            {
                // A null result means no local device is configured; it is turned into CantSend so
                // callers never get a silent no-op.
                ClientCreateObject service = this.ConstructCreateObject(sourceAddress, destinationAddress);

                if (service == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                service.AsynchronousSend(aOutgoingRequest => CreateObjectResponseHandler(aOutgoingRequest, callbackHandler));

                if (service.Request != null)
                {
                    // InvokeId is set only after the send, so it stays stale or null if the send
                    // throws or builds no request.
                    this.InvokeId = Helper.ExtractInvokeId(service.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception exception)
            {
                // The exception is logged here and rethrown with its stack intact, so callers must
                // still handle it.
                BACnetLogger.Logger.WriteLog(exception);
                throw;
            }
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <returns>CreateObjectResult result</returns>
        public CreateObjectResult SendSync(Address destinationAddress)
        {
            return this.SendSync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>CreateObjectResult result</returns>
        public CreateObjectResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientCreateObject service = null;
            try
            {
                service = this.ConstructCreateObject(sourceAddress, destinationAddress);

                if (service == null)
                {
                    throw new CantSend();
                }

                // This blocks the calling thread until the service returns a reply PDU or throws.
                BACnet_Pdu resultPdu = service.SynchronousSend();

                // PeerAddress and SourceAddress both take the reply's source, that is the remote
                // device that answered.
                CreateObjectResult createObjectResult = new CreateObjectResult(resultPdu, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
                {
                    PeerAddress = resultPdu.SourceAddress,
                    SourceAddress = resultPdu.SourceAddress,
                    DestinationAddress = resultPdu.DestinationAddress
                };

                return createObjectResult;
            }
            catch (Exception exception)
            {
                BACnetLogger.Logger.WriteLog(exception);
                throw;
            }
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="destinationAddress">A test address</param>
        /// <returns>CreateObjectResult result</returns>
        public CreateObjectResult SendTaskAsync(Address destinationAddress)
        {
            return this.SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous communication
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>CreateObjectResult result</returns>
        public CreateObjectResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                // SendTask runs SendSync on a thread-pool thread; waiting here makes the overall
                // call blocking.
                Task<CreateObjectResult> test = this.SendTask(sourceAddress, destinationAddress);

                Task.WaitAll(test);

                return test.Result;
            }
            catch (AggregateException ex1)
            {
                // Only the first inner exception of the flattened aggregate is rethrown; any
                // others are dropped. The rethrow resets its stack trace.
                Exception ex2 = ex1.Flatten().InnerException;
                BACnetLogger.Logger.WriteLog(ex2);
                throw ex2;
            }
        }

        /// <summary>
        /// Constructs create object
        /// </summary>
        /// <param name="aSrcAddress">The local(source) device or peer(remote) device address</param>
        /// <param name="aDstAddress">The peer(destination) device address</param>
        /// <returns>Constructed service</returns>
        private ClientCreateObject ConstructCreateObject(Address aSrcAddress, Address aDstAddress)
        {
            // The stack must be initialised before any address or device lookup below.
            Helper.CheckStackInitStatus();

            ClientCreateObject service = null;

            // A null destination is rejected; a null source is allowed and handled by
            // CheckAndReturnAddress.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address"));
            }

            // With no configured device this returns null, which both send paths turn into
            // CantSend.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address dstBacAddress = Helper.CheckAndReturnAddress(aDstAddress);

                BACnet_Address srcBacAddress = Helper.CheckAndReturnAddress(aSrcAddress);

                // Requests are always sent from the first configured local device.
                AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

                // Parameters are checked only after both addresses resolve, so an address problem
                // is reported before a parameter problem.
                this.ValidateAllParameters();

                service = ClientCreateObject.NewRequest(srcBacAddress, dstBacAddress, localDevice, this.ApduConfiguration);

                service.SetParameters(this.ObjectSpecifier, this.ListOfInitialValues);
            }

            return service;
        }

        /// <summary>
        /// Response handler
        /// </summary>
        /// <param name="aOutgoingRequest">An outgoing request</param>
        private void CreateObjectResponseHandler(ApduOutgoingData aOutgoingRequest, CreateObjectResultHandler callbackHandler)
        {
            try
            {
                // A null request is ignored without invoking the callback.
                if (aOutgoingRequest == null)
                {
                    return;
                }

                BACnet_Pdu resultReceived = aOutgoingRequest.GetApduConfirm();

                CreateObjectResult result = new CreateObjectResult(resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
                {
                    PeerAddress = resultReceived.SourceAddress,
                    SourceAddress = resultReceived.SourceAddress,
                    DestinationAddress = resultReceived.DestinationAddress
                };

                if (callbackHandler != null)
                {
                    callbackHandler(result);
                }
            }
            catch (Exception exception)
            {
                // Exceptions, including those thrown by the caller's callback, are logged and
                // swallowed because this runs on the stack's thread.
                BACnetLogger.Logger.WriteLog(exception);
            }
        }

        /// <summary>
        /// Initializes List of initial values
        /// </summary>
        /// <param name="propertyValues">The property values</param>
        private void InitializeListOfInitialValues(List<PropertyList> propertyValues)
        {
            // An empty list is treated the same as null; both leave the previous
            // ListOfInitialValues untouched.
            if (propertyValues != null && propertyValues.Any())
            {
                this.ListOfInitialValues = new BACnet_CreateObjectRequestListOfInitialValues();

                foreach (var propertyValue in propertyValues)
                {
                    BACnet_PropertyValue initialValue = new BACnet_PropertyValue();

                    initialValue.SetBACnetPropertyIdentifier(propertyValue.PropertyIdentifier);

                    initialValue.SetBACnetValue(propertyValue.PropertyValue);

                    initialValue.SetBACnetPriority(propertyValue.Priority);

                    initialValue.SetBACnetPropertyArrayIndex(propertyValue.PropertyArrayIndex);

                    // Values keep the caller's order, so they are sent in that order.
                    this.ListOfInitialValues.PushElement(initialValue);
                }
            }
        }

        /// <summary>
        /// Initializes Object Identifier
        /// </summary>
        /// <param name="objectType">Object type</param>
        /// <param name="objectInstance">Object instance</param>
        private void InitializeObjectIdentifier(uint objectType, uint objectInstance)
        {
            this.ObjectSpecifier = new BACnet_CreateObjectRequestObjectSpecifier();

            // Type and instance are passed through unchecked; range checks happen in
            // ValidateAllParameters at send time.
            BACnet_ObjectIdentifier identifier = new BACnet_ObjectIdentifier(objectType, objectInstance);

            this.ObjectSpecifier.SetBACnetObjectIdentifier(identifier);
        }

        /// <summary>
        /// Initializes Object type
        /// </summary>
        /// <param name="objectType">Object type</param>
        private void InitializeObjectType(uint objectType)
        {
            this.ObjectSpecifier = new BACnet_CreateObjectRequestObjectSpecifier();

            BACnet_ObjectType type = new BACnet_ObjectType(objectType);

            this.ObjectSpecifier.SetBACnetObjectType(type);
        }

        /// <summary>
        /// Send Task
        /// </summary>
        /// <param name="sourceAddress">The local(source) device address</param>
        /// <param name="destinationAddress">The peer(destination) device address</param>
        /// <returns>Response</returns>
        private async Task<CreateObjectResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            CreateObjectResult response = null;

            // Wrapping SendSync in Task.Run keeps the blocking send off the caller's thread.
            Task reqTask = Task.Run(() =>
                  {
                      response = this.SendSync(sourceAddress, destinationAddress);
                  });

            if (reqTask != null)
            {
                // ConfigureAwait(false) stops the continuation from needing the caller's context,
                // so the blocking wait in SendTaskAsync cannot deadlock.
                await reqTask.ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// Validate all parameters
        /// </summary>
        private void ValidateAllParameters()
        {
            if (this.ObjectSpecifier == null || !this.ObjectSpecifier.IsValid())
            {
                throw new InvalidParameter("The request has invalid parameter: \n Parameter name: ObjectSpecifier");
            }

            // A specifier holds either a type or an identifier; the type is checked first and the
            // identifier only when there is no type.
            if (this.ObjectSpecifier.ObjectType != null)
            {
                Helper.ValidateObjectType(this.ObjectSpecifier.ObjectType);
            }
            else if (this.ObjectSpecifier.ObjectIdentifier != null)
            {
                Helper.ValidateObjectIdentifier(this.ObjectSpecifier.ObjectIdentifier);
            }

            if (this.ListOfInitialValues != null)
            {
                foreach (var element in this.ListOfInitialValues.Value)
                {
                    // Any element that is not a BACnet_PropertyValue makes the whole request
                    // invalid.
                    BACnet_PropertyValue value = element as BACnet_PropertyValue;

                    if (value == null)
                    {
                        throw new InvalidParameter("The request has invalid parameter: \n Parameter name: ListOfInitialValues");
                    }

                    // Check whether Property Identifier is valid
                    Helper.ValidatePropertyIdentifier(value.PropertyIdentifier);

                    // Check whether the Property Array Index is valid
                    Helper.ValidatePropertyArrayIndex(value.PropertyArrayIndex.Value);
                }
            }
        }
    }
}
