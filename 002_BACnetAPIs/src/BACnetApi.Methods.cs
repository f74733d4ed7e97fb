using BACnet;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.IO;

namespace BACnetAPIs
{
    /// <summary>
    /// BACnet stack API class.
    /// Exposed methods:
    /// <see cref="Init"/> <br/>
    /// <see cref="GetConfiguration"/> <br/>
    /// <see cref="SetConfiguration"/> <br/>
    /// <see cref="Close"/> <br/>
    /// <see cref="ReadBdtResultEvent"/> <br/>
    /// <see cref="WriteBdtResultEvent"/>
    /// <see cref="ReadFdtResultEvent"/> <br/>
    /// <see cref="DeleteFdResultEvent"/> <br/>
    /// All the events declared in this class.
    /// </summary>
    public partial class BACnetApi
    {
        #region Private Properties

        /// <summary>
        /// Gets or sets the path of configurtaion file
        /// </summary>
        public static string ConfigurationFilePath { get; set; }

        /// <summary>
        /// Gets the status of stack
        /// </summary>
        public static bool IsStackInitialized { get; private set; }

        /// <summary>
        /// Gets the stack configuration
        /// </summary>
        private static StackConfiguration LocalStackConfiguration { get; set; }

        #endregion

        /// <summary>
        /// Closes the stack - closed the port
        /// </summary>        
        public void Close()
        {
            // Close is valid only after a successful Init. A second Close without a new Init
            // throws here.
            if (!IsStackInitialized)
            {
                throw new StackNotInitialized();
            }
            CloseStack();
        }

        /// <summary>
        /// Tears the stack down without the initialization check, so a failed Init can clean up
        /// and still rethrow its own error.
        /// </summary>
        private void CloseStack()
        {
            try
            {
                // Stack callbacks are detached first, so no incoming request reaches this instance
                // while the configuration is stopped and disposed.
                UnRegisterEvents();
                if (null != notifyPropertyChanged)
                {
                    notifyPropertyChanged.PropertyChanged -= propertyChangedEventHandler;
                    notifyPropertyChanged = null;
                }

                // bacNetConfiguration stays null when Init failed before a configuration source
                // was chosen. In that case nothing was started.
                if (bacNetConfiguration != null)
                {
                    // The order is stop, then clear the local devices, then dispose. The device
                    // list is emptied before the object is released.
                    bacNetConfiguration.Stop();
                    bacNetConfiguration.LocalDevices.Clear();
                    bacNetConfiguration.Dispose();
                }

                // The service was taken from the first local device in Init. Stopping the
                // configuration above stopped it; it is dropped so a later Init fetches a fresh one.
                service = null;
            }
            catch (Exception e)
            {
                // Any teardown failure is logged and rethrown as UnknownError. Only the message is
                // kept, not the original exception type.
                Logger.WriteLog(Logger.LogType.Error, e);
                throw new UnknownError(e.Message);
            }
            finally
            {
                // The finally block resets the state even when teardown throws, so Init can run
                // again after a failed Close.
                IsStackInitialized = false;
                LocalStackConfiguration = null;
            }
        }

        /// <summary>
        /// Gets the stack configuration
        /// </summary>
        /// <returns>Configuration object</returns>
        public static StackConfiguration GetConfiguration()
        {
            // This is static, so it checks the shared flag. Any instance that called Init makes it
            // pass.
            if (!IsStackInitialized)
            {
                throw new StackNotInitialized();
            }
            // Every operation in this class works on the first entry of the static BacBoxDevices
            // list.
            var device = BACnetConfiguration.BacBoxDevices[0];

            // The cached copy is refreshed from the device on each call, so it reflects changes
            // made outside SetConfiguration.
            LocalStackConfiguration = device.GetConfiguration();

            // A clone is returned, so changes made by the caller do not touch the cache. Changes
            // take effect only through SetConfiguration.
            return LocalStackConfiguration.Clone() as StackConfiguration;
        }

        /// <summary>
        /// Initializes the BACnet stack
        /// </summary>
        /// <param name="localAddress">Local Bacnet device address</param>
        /// <remarks>
        /// should be called before calling any other methods of bac box library
        /// should be called first before i.e. before opening up any connectivity with the channel
        /// this must be called first when we are planning to use the bac box stack.
        /// </remarks>
        public void Init(Address localAddress)
        {
            StackConfiguration stackConfiguration;
            // This overload builds a configuration from the local address alone and then follows
            // the full Init path.
            stackConfiguration = new StackConfiguration(localAddress);
            Init(stackConfiguration);
        }

        /// <summary>
        /// Initializes the BACnet stack
        /// </summary>
        /// <param name="stackConfiguration">
        /// <see cref="BACnetDataModel.StackConfiguration">StackConfiguration</see></param>
        /// <remarks>
        /// should be called before calling any other methods of bac box library
        /// should be called first before i.e. before opening up any connectivity with the channel
        /// this must be called first when we are planning to use the bac box stack.
        /// </remarks>
        public void Init(StackConfiguration stackConfiguration)
        {
            try
            {
                // This check sits inside the try so it is logged. The catch below skips cleanup
                // for this exception type, so a running stack is not closed by a second Init.
                if (IsStackInitialized)
                {
                    throw new StackAlreadyInitialized();
                }
                // Source rule: an empty or null path loads the embedded resource, an existing file
                // is loaded from disk, and any other path fails with FileNotFoundException.
                if (string.IsNullOrEmpty(ConfigurationFilePath))
                {
                    //load xml from resoruce
                    bacNetConfiguration = new BACnetConfiguration
                    {
                        XmlFileStream = UpdateMacAddress()
                    };
                }
                else if (File.Exists(ConfigurationFilePath))
                {
                    //Load xml from path
                    bacNetConfiguration = new BACnetConfiguration { XmlConfigurationFile = ConfigurationFilePath };
                }
                else
                {
                    // A missing file ends up in the catch below, which tries to close the partly
                    // started stack before rethrowing.
                    throw new FileNotFoundException(@"Invalid Path: " + ConfigurationFilePath);
                }
                // Zero local devices after loading means the stack could not bind. Index 0 is used
                // right below and needs at least one entry.
                if (bacNetConfiguration.LocalDevices.Count <= 0)
                {
                    throw new CantBindToPort();
                }
                // The service comes from the first local device. Close stops it and sets it to
                // null.
                service = bacNetConfiguration.LocalDevices[0].GetApduService();

                // Property-change notifications are taken from the first BacBoxDevices entry, the
                // same device that the configuration methods use.
                notifyPropertyChanged = BACnetConfiguration.BacBoxDevices[0];
                propertyChangedEventHandler = (sender, args) => DevicePropertyChanged?.Invoke(sender, args);
                notifyPropertyChanged.PropertyChanged += propertyChangedEventHandler;
                RegisterEvents();

                // The flag must be set before SetConfiguration, because SetConfiguration throws
                // StackNotInitialized while it is false.
                IsStackInitialized = true;
                // The devices are started before the network, so Close (which stops them and
                // with them the APDU service) also ends what SetConfiguration opened.
                bacNetConfiguration.Start();
                SetConfiguration(stackConfiguration);

            }
            catch (Exception e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
                // Any failure other than a repeated Init closes what was started and clears the
                // flag. The bare throw keeps the original exception and its stack trace.
                if (e.GetType() != typeof(StackAlreadyInitialized))
                {
                    CloseStack();
                    IsStackInitialized = false;
                }
                throw;
            }
        }

        /// <summary>
        /// Sets the stack configuration
        /// </summary>
        /// <param name="stackConfiguration">Configuration Object</param>
        public static void SetConfiguration(StackConfiguration stackConfiguration)
        {
            // Guards the index 0 access below. When there is no device list, this throws before
            // the try, so nothing is logged or rolled back.
            if (BACnetConfiguration.BacBoxDevices == null || BACnetConfiguration.BacBoxDevices.Count == 0)
            {
                throw new StackNotInitialized();
            }
            var device = BACnetConfiguration.BacBoxDevices[0];
            try
            {
                if (device == null || !IsStackInitialized)
                {
                    throw new StackNotInitialized();
                }
                if (stackConfiguration == null)
                {
                    // A null configuration is rejected here and never reaches the device. The
                    // catch then restores the last accepted configuration.
                    throw new ArgumentNullException("Property is null");
                }

                //Local copy should be used - so that incase modification of the configuration fails
                //we still have configuration object
                var configToBeSet = stackConfiguration.Clone() as StackConfiguration;
                // The device gets the clone, and the cache is updated only after the device
                // accepts it. A failed set leaves LocalStackConfiguration at the last good value.
                device.SetConfiguration(configToBeSet);
                LocalStackConfiguration = configToBeSet;
            }
            catch (Exception e)
            {
                Logger.WriteLog(e);
                // Rollback needs a cached configuration. During the first SetConfiguration called
                // from Init nothing is cached yet, so nothing is restored.
                if (IsStackInitialized && null != LocalStackConfiguration && null != device)
                {
                    device.SetConfiguration(LocalStackConfiguration);
                }
                throw;
            }
        }

        /// <summary>
        /// Sends raw packet
        /// </summary>
        /// <param name="rawPacket">RawPacket</param>
        /// <returns>FenreTecStatus</returns>
        public FenreTecStatus SendRawPacket(RawPacket rawPacket)
        {
            // A null packet sends nothing and reports OperationUnsuccessful instead of throwing.
            FenreTecStatus result = FenreTecStatus.OperationUnsuccessful;
            if (null != rawPacket)
            {
                // The ref parameter needs an initialised object. This method never reads it after
                // the call.
                object objOut = new object();
                result = ExecuteIoControlRequest(FenreTecIoCtlReqType.RawPacketTransmit, rawPacket, ref objOut);
            }
            return result;
        }

        /// <summary>
        /// api exposed to set: Read Bdt: (Create_BDT_Request),
        /// Write Bdt (Read_BDT_Request), Read Fdt (Read_FDT_Request),
        /// Remove Fdt(DeleteForeignDeviceEntry)
        /// </summary>
        /// <param name="incomingData">Bdt/Fdt Packets</param>
        /// <param name="outgoingData">Out object</param>
        /// <returns>status</returns>
        public FenreTecStatus ExecuteIoControlRequest(object incomingData, ref object outgoingData)
        {
            // An object that matches none of the known request types keeps DefaultEmptyService and is
            // still passed on to the device.
            var requestType = FenreTecIoCtlReqType.DefaultEmptyService;
            /*this .Net WrapperClass allows the user to specify incoming Data as a object,
            we need to check the instance of the incoming Data to decide what type of
           packet data user wants to send */
            if (incomingData is WriteBdtRequest)
            {
                requestType = FenreTecIoCtlReqType.WriteBroadcastDistributionTable;
            }
            else if (incomingData is ReadBdtRequest)
            {
                requestType = FenreTecIoCtlReqType.ReadBroadcastDistributionTable;
            }
            else if (incomingData is ReadFdtRequest)
            {
                requestType = FenreTecIoCtlReqType.ReadForeignDeviceTable;
            }
            else if (incomingData is DeleteForeignDeviceEntry)
            {
                requestType = FenreTecIoCtlReqType.DeleteForeignDeviceTable;
            }
            else if (incomingData is RawPacket)
            {
                requestType = FenreTecIoCtlReqType.RawPacketTransmit;
            }
            else if (incomingData is WhoIsRouterToNetwork)
            {
                requestType = FenreTecIoCtlReqType.SendWhoIsRouterToNetwork;
            }
            //internally call the another variant of execute ioctl request API.
            return ExecuteIoControlRequest(requestType, incomingData, ref outgoingData);
        }

        /// <summary>
        /// Execute request.
        /// </summary>
        /// <param name="ioctlRequestType">Request type</param>
        /// <param name="incomingData">Packet to send</param>
        /// <param name="outgoingData">The outgoig data.</param>
        /// <returns>ERROR CODE</returns>
        public FenreTecStatus ExecuteIoControlRequest(FenreTecIoCtlReqType ioctlRequestType,
            object incomingData, ref object outgoingData)
        {
            // This reports an invalid handle as a status code instead of throwing, unlike the
            // configuration methods.
            if (BACnetConfiguration.BacBoxDevices == null || BACnetConfiguration.BacBoxDevices.Count == 0)
            {
                return FenreTecStatus.StackNotInitialized;
            }
            var device = BACnetConfiguration.BacBoxDevices[0];
            return device.ExecuteIoRequest(ioctlRequestType, incomingData, ref outgoingData);
        }

        /// <summary>
        /// Sets the DCC state.
        /// </summary>
        /// <param name="choice"> new DCC state
        /// <see cref="BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice"/>
        /// </param>
        public void SetDccEnableDisableState(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice)
        {
            // Helper.CheckStackInitStatus runs first so the index 0 access below only happens
            // after its check.
            Helper.CheckStackInitStatus();

            var device = BACnetConfiguration.BacBoxDevices[0];
            device.SetDccState(choice);
        }

        /// <summary>
        /// Gets the dcc state.
        /// </summary>
        /// <returns>
        /// <see cref="BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice"/>
        /// </returns>
        public BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice GetDccEnableDisableState()
        {
            // Same order as the setter: the status check, then the first device.
            Helper.CheckStackInitStatus();

            var device = BACnetConfiguration.BacBoxDevices[0];
            return device.GetDccState();
        }
    }
}
