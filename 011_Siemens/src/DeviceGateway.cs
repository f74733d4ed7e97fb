using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using BACnetAPIs;
using BACnetDataModel;
using Siemens.SelvoLor.Mobile.API;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using Siemens.BT.DICP;
using ReadPropertyMultiple = Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple;
using WritePropertyMultiple = Siemens.SelvoLor.Mobile.API.WritePropertyMultiple;
using DeviceManagement = Siemens.SelvoLor.Mobile.API.DeviceManagement;

/// <summary>
/// This is main communication API with BACnet devices.
/// </summary>
internal sealed partial class DeviceGateway : IApi, IDisposable, Siemens.BT.DICP.DICPEventService.IIdentificationService
{
    private readonly IBundleProcessor _bundleProcessor;
    private IDicpService _icpService;
    private IBacnetClient _apiClient;
    private int _networkGuid;
    private string _discoverSenderId;
    private bool _isDisposed;
    private ObjectRegistry _deviceRegistry = null;
    private EventHandler<DeviceEventArgs> _deviceFound = null;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public DeviceGateway()
    { }

    /// <summary>
    /// Constructor with bundle processor.
    /// </summary>
    /// <param name="bundleProcessor">bundle processor</param>
    public DeviceGateway(
        IBundleProcessor bundleProcessor)
    {
        _bundleProcessor = bundleProcessor;
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~DeviceGateway()
    { Dispose(false); }

    /// <summary>
    /// Main dispose implementation.
    /// </summary>
    /// <param name="freeManaged">true if managed memory has to be released</param>
    private void Dispose(bool freeManaged)
    {
        // Repeated calls do nothing after the first, so Dispose and the finalizer can both run
        // safely in any order.
        if (!_isDisposed)
        {
            if (freeManaged)
            {
                if (_apiClient != null)
                {
                    // A failure that carries an exception is rethrown out of Dispose, before
                    // _isDisposed is set.
                    var stopResult = _apiClient.Initialize();
                    if (!stopResult.IsSuccessful && stopResult.Exception != null)
                    {
                        throw stopResult.Exception;
                    }
                }
                _icpService?.Dispose();
            }

            // The references are cleared on the finalizer path too, but managed objects are
            // released only when freeManaged is true.
            _apiClient = null;
            _icpService = null;
            _isDisposed = true;
        }
    }

    /// <summary>
    /// Implementation of IDisposable.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Once disposed explicitly, the finalizer has nothing left to do.
        GC.SuppressFinalize(this);
    }


    /// <summary>
    /// Initialization of the API at the network specified by given adapter IP address.
    /// If there is an error during initialization an exception is thrown. 
    /// </summary>
    /// <param name="ipAddress">an IPv4 address of the adapter at which network to init API</param>
    public void Initialize(string ipAddress)
    {
        try
        {
            _deviceRegistry = new ObjectRegistry();

            // Init BACnet UDP (IP) infrastructure with data specified in deviceconfiguration.
            _icpService = new DicpConnection(new Siemens.SelvoLor.Basics.Basics.Net.NetworkInformation(true, Siemens.SelvoLor.Basics.Basics.Net.ConnectionMode.Wifi, string.Empty, ipAddress, string.Empty, 0u, 0u), this);

            var initResult = _icpService.Open();

            if (!initResult.IsSuccessful)
            {
                throw new ApiException("Failed to initialize the API. Error: " + initResult.Message);
            }
            _apiClient = new BacnetClient();
            if (!_apiClient.ConnectToAddress(ipAddress))
            {
                throw new ApiException("Failed to initialize the API for IP address: " + ipAddress);
            }
        }
        catch(ApiException)
        {
            // ApiException is rethrown unchanged so that its message is not wrapped a second time
            // by the general catch.
            throw;
        }
        catch (Exception exc)
        {
            throw new ApiException("Failed to initialize the API. Error: " + exc);
        }
    }

    /// <summary>
    /// Initialization of API on the specified Serial Port. 
    /// </summary>
    /// <param name="portName">name of the serial port</param>
    public void InitializeOnSerialPort(string portName)
    {
        // Init BACnet MSTP (Serial) infrastructure.
        ExecuteInsideTryCatchWithReturn(() =>
        {
            _deviceRegistry = new ObjectRegistry();

            _icpService = new DicpConnection(new Siemens.SelvoLor.Basics.Basics.Net.NetworkInformation(true, Siemens.SelvoLor.Basics.Basics.Net.ConnectionMode.MSTP, portName, string.Empty, string.Empty, 0u, 0u), this);
            var initResult = _icpService.Open();

            if (!initResult.IsSuccessful)
            {
                throw new ApiException("Failed to initialize the API. Error: " + initResult.Message);
            }

            _apiClient = new BacnetClient();
            if (!_apiClient.StartMSTP(portName))
            {
                throw new ApiException("Failed to initialize the API for portname: " + portName);
            }
            return true;
        });
    }

    private static void ExecuteInsideTryCatch(Action action)
    {
        try
        {
            action();
        }
        catch (Exception exc)
        {
            // Only the message of the original exception is kept; its type and stack trace are
            // dropped.
            throw new ApiException(exc.Message);
        }
    }

    private static TReturn ExecuteInsideTryCatchWithReturn<TReturn>(Func<TReturn> action)
    {
        try
        {
            return action();
        }
        catch (Exception exc)
        {
            throw new ApiException(exc.Message);
        }
    }

    private static TReturn ExecuteInsideTryCatchWithReturn<TReturn, TOut>(ReadOutDelegate<TReturn, TOut> action, out TOut result)
    {
        try
        {
            return action(out result);
        }
        catch (Exception exc)
        {
            throw new ApiException(exc.Message);
        }
    }

    /// <summary>
    /// The lambdas with an out parameter need this delegate, because Func cannot declare out
    /// parameters.
    /// </summary>
    private delegate T0 ReadOutDelegate<T0, T1>(out T1 onlineEdit);


    /// <summary>
    /// Tries to find devices at the network using BACnet. Uses BACnet device discovery.
    /// If devices are found, reports the found devices in an event once per found device.
    /// </summary>
    public bool FindDevices()
    {
        return ExecuteInsideTryCatchWithReturn(TryFind);
    }

    /// <summary>
    /// in case devices have been found using FindDevices() this event is raised for every
    /// found device.
    /// </summary>
    public event EventHandler<DeviceEventArgs> DeviceFound
    {
        add
        {
            var eventToAdd = _deviceFound;
            EventHandler<DeviceEventArgs> currentEventTarget;
            do
            {
                currentEventTarget = eventToAdd;
                EventHandler<DeviceEventArgs> newEventTarget = (EventHandler<DeviceEventArgs>)Delegate.Combine(currentEventTarget, value);
                // Lock-free subscribe: the combined delegate is stored only if _deviceFound still
                // holds the value it was built from; otherwise the loop retries on the newer list,
                // so a handler added concurrently is never lost.
                eventToAdd = System.Threading.Interlocked.CompareExchange(ref _deviceFound, newEventTarget, currentEventTarget);
            }
            while (eventToAdd != currentEventTarget);
        }
        remove
        {
            var eventToAdd = _deviceFound;
            EventHandler<DeviceEventArgs> currentEventTarget;
            do
            {
                currentEventTarget = eventToAdd;
                EventHandler<DeviceEventArgs> newEventTarget = (EventHandler<DeviceEventArgs>)Delegate.Remove(currentEventTarget, value);
                // Same compare-and-swap retry as in add, so concurrent removals and additions
                // don't overwrite each other.
                eventToAdd = System.Threading.Interlocked.CompareExchange(ref _deviceFound, newEventTarget, currentEventTarget);
            }
            while (eventToAdd != currentEventTarget);
        }
    }

    /// <summary>
    /// Implementation of ICP interface
    /// </summary>
    /// <param name="data">service data</param>
    /// <param name="senderID">sender service ID</param>
    void Siemens.BT.DICP.DICPEventService.IIdentificationService.Identify(IdentificationServiceData data, string senderID)
    {
        // Only replies carrying the origin of the latest discovery are accepted. Replies to an
        // earlier FindDevices call, or to configure requests with their own sender id, are
        // ignored.
        if(data != null && data.GetOrigin() == _discoverSenderId)
        {
            PasswordContext device = new PasswordContext(new IdentificationAdapter(data));
            // The device is registered before the event fires, so a handler can at once call
            // methods that look it up by provider id.
            _deviceRegistry.Register(device);
            _deviceFound?.Invoke(this, new DeviceEventArgs(device.GetConfiguredHost(), device.GetProtocolId(), device.GetDomainName(), device.GetIpAddress(), device.GetFullAddress()));
        }
    }

    /// <summary>
    /// Try to login a user
    /// </summary>
    /// <param name="username"></param>
    /// <param name="password"></param>
    /// <param name="connectionString"></param>
    /// <param name="providerId"></param>
    /// <returns></returns>
    public bool TryLogin(string username, string password, string connectionString, uint providerId)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            bool loggedIn = _apiClient.Login(connectionString, (int)providerId, username, password).IsSuccessful;
            // The password is kept with the discovered device, as protected devices need it for
            // configuration mode, loading and restart.
            if (loggedIn && _deviceRegistry.TryGet((int)providerId, out PasswordContext device))
            {
                device.SetPassword(Siemens.SelvoLor.Basics.ExtensionMethods.ToSecureString(password));
            }
            return loggedIn;
        });
    }

    /// <summary>
    /// Tries to restore factory restore point for device (quick SoC19 restore).
    /// </summary>
    /// <param name="connectionString">connection string of the target device</param>
    /// <param name="providerId">service provider id of the target device</param>
    /// <returns>true if recover succeeded</returns>
    public bool CreateRestorePoint(string connectionString, uint providerId)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            return _apiClient.RestoreFactoryDefaults(connectionString, (int)providerId).IsSuccessful;
        });
    }

    /// <summary>
    /// Tries to enable the configuration mode for a device. This function enables the device temporarly in configuration mode before executing the callback function.
    /// After calling the callback, the device is set back into oepration mode.
    /// </summary>
    /// <param name="connectionString">connection string of the target device</param>
    /// <param name="providerId">provider id of the target device</param>
    /// <param name="callback">function defined by the user is called while the device is in configuration mode</param>
    /// <param name="onlineEdit">function defined by the user is called while the connection is in online-edit state without setting the device into configuration mode</param>
    public void ExecuteInConfigurationMode(string connectionString, uint providerId, Func<bool> callback, Action<int> onlineEdit)
    {
        int operationLevel = 0;
        using (var client = CreateApiClient(providerId, connectionString))
        {
            // using accepts a null client. For an unregistered provider the method returns without
            // running either callback.
            if (client != null)
            {
                var readDevice = client.GetCount();
                if (readDevice.IsSuccessful)
                {
                    try
                    {
                        // The guarded call fills operationLevel. That value is needed later to
                        // return the device to operation mode, so it must not be reset between
                        // these steps.
                        var enterConfig = client.ExecuteGuarded(readDevice.ResultData, true, ref operationLevel, callback);

                        if (enterConfig.IsSuccessful)
                        {
                            try
                            {
                                // onlineEdit runs only when entering configuration mode succeeded;
                                // otherwise the method ends without calling it and without
                                // reporting failure.
                                onlineEdit(readDevice.ResultData);
                                return;
                            }
                            finally
                            {
                                // restores back to operation mode
                                client.ExecuteOperation(null, null, operationLevel, ConfirmOperationLevel);
                            }
                        }
                    }
                    finally
                    {
                        // The load context is closed whenever the count read succeeded, even if
                        // entering configuration mode failed or threw.
                        client.CloseLoadContext(readDevice.ResultData);
                    }
                }
            }
        }
    }

    public void ExecuteInLoadContext(string connectionString, uint providerId, Action<int> callback)
    {
        ExecuteWithOperationLevel(connectionString, providerId, (operationLevel) =>
        {
            callback(operationLevel);
            // The dummy return value only lets the void callback reuse the generic helper.
            return 0;
        });
    }

    /// <summary>
    /// Tries to load a binary file to the product and reboots the device afterwards.
    /// </summary>
    /// <param name="connectionString">connection string of the target device</param>
    /// <param name="providerId">service provider id of the target device</param>
    /// <param name="binaryType">type of the binary to program (APPLICATION, FIRMWARE, ...)</param>
    /// <param name="filePath">path of file to be loaded</param>
    /// <param name="blockNumber">Number of block -> is only provided in case of loading file in older format</param>
    /// <param name="progressHandler">The specified progress value is reported.</param>
    /// <returns>true if succeeded</returns>
    public bool LoadFile(string connectionString, uint providerId, string filePath, string binaryType, int blockNumber = -1 , IProgress<int> progressHandler = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            return TryLoadFile(providerId, connectionString, filePath, binaryType, blockNumber, progressHandler);
        });
    }

    /// <summary>
    /// Tries to program a software to the product.
    /// </summary>
    /// <param name="connectionString">connection string of the target device</param>
    /// <param name="providerId">service provider id of the target device</param>
    /// <param name="filePath">path of file to be programmed</param>
    /// <param name="blockNumber">Number of block -> is only provided in case of loading file in older format</param>
    /// <param name="progressHandler">The specified progress value is reported.</param>
    /// <returns>true if succeeded</returns>
    public bool UpdateSoftware(string connectionString, uint providerId, string filePath, int blockNumber = -1, IProgress<int> progressHandler = null)
    {
        // Checked outside the wrapper, so the caller gets this message directly before any device
        // access.
        if (!File.Exists(filePath))
        {
            throw new ApiException(FormattableString.Invariant($"File not found: {filePath}"));
        }
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            using (var client = CreateApiClient(providerId, connectionString))
            {
                var uploadResult = client.ExecuteWithCallback(filePath, "Firmware", ConfirmUpdate, blockNumber, new OperationStatus(progressHandler));
                return uploadResult.IsSuccessful;
            }
        });
    }
    
    /// <summary>
    /// [Obsolete] Tries to prepare the target device for configuration mode. This API function only works
    /// on one device at a time. This function is obsoleted and only to be used with older devices (SOC19A and POS3.67)
    /// </summary>
    /// <param name="providerId">service provider id of the target device</param>
    /// <param name="connectionString">connection string of the target device</param>
    /// <returns>true if configuration mode was entered</returns>
    [Obsolete("This method only work for one device at a time and for older devices only (SOC19A and POS3.67). Use recomended ExecuteInConfigurationMode method.")]
    public bool PrepareForConfiguration(uint providerId, string connectionString)
    {
        using (var client = CreateApiClient(providerId, connectionString))
        {
            if (client != null && _deviceRegistry.TryGet((int)providerId, out PasswordContext device))
            {
                // The level is kept in _networkGuid and read again by PrepareForOperation. A
                // second device prepared in between overwrites it, which is why these calls work
                // on one device at a time.
                var current = client.ExecuteGuarded(null, true, ref _networkGuid, ConfirmConfiguration);
                return current.IsSuccessful;
            }
            return false;
        }
    }

    /// <summary>
    /// [Obsolete] Tries to prepare the target device to restore from configuration mode. This API function only works
    /// on one device at a time. This function is obsoleted and only to be used with older devices (SOC19A and POS3.67)
    /// </summary>
    /// <param name="providerId">service provider id of the target device</param>
    /// <param name="connectionString">connection string of the target device</param>
    /// <returns>true if operation mode was entered</returns>
    [Obsolete("This method only work for one device at a time and for older devices only (SOC19A and POS3.67). Use recomended ExecuteInConfigurationMode method.")]
    public bool PrepareForOperation(uint providerId, string connectionString)
    {
        using (var client = CreateApiClient(providerId, connectionString))
        {
            if (client != null && _deviceRegistry.TryGet((int)providerId, out PasswordContext device))
            {
                // Uses the level stored by PrepareForConfiguration, so that call must come first
                // for the same device.
                var current = client.ExecuteOperation(null, null, _networkGuid, ConfirmOperation);
                return current.IsSuccessful;
            }
            return false;
        }
    }


    /// <summary>
    /// Tries to read a property value. Property sepcified by property identifier. Property value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="value">the output value</param>
    public bool TryReadProperty<TValue>(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, out TValue value)
    {
        return ReadPropertyCore(providerId, connectionString, (uint)objectType, instance, (uint)property, null, out value);
    }

    /// <summary>
    /// Tries to read a property value that is an array. Property sepcified by property identifier. Every element of array value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="value">the output value</param>
    public bool TryReadArrayProperty<TValue>(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, out IEnumerable<TValue> value)
    {
        return ReadArrayPropertyCore(providerId, connectionString, (uint)objectType, instance, (uint)property, null, out value);
    }

    /// <summary>
    /// Tries to read a property value. Property sepcified by property identifier. Property value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses<seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="value">the output value</param>
    public bool TryReadProperty<T>(uint providerId, string connectionString, uint objectType, uint instance, uint property, out T value)
    {
        return ReadPropertyCore(providerId, connectionString, objectType, instance, property, null, out value);
    }

    /// <summary>
    /// Tries to read a property value that is an array. Property sepcified by property identifier. Every element of array value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses<seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="value">the output value</param>
    public bool TryReadArrayProperty<T>(uint providerId, string connectionString, uint objectType, uint instance, uint property, out IEnumerable<T> value)
    {
        return ReadArrayPropertyCore(providerId, connectionString, objectType, instance, property, null, out value);
    }

    /// <summary>
    /// Tries to read a property value. Property sepcified by property identifier. Property value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="index">specifies property array index, null if not an array property</param>
    /// <param name="value">the output value</param>
    public bool ReadPropertyTyped<TValue>(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, uint? index, out TValue value)
    {
        return ReadPropertyCore(providerId, connectionString, (uint)objectType, instance, (uint)property, index, out value);
    }

    /// <summary>
    /// Tries to read a property value that is an array. Property sepcified by property identifier. Every element of array value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="index">specifies property array index, null if not an array property</param>
    /// <param name="value">the output value</param>
    public bool ReadArrayPropertyTyped<TValue>(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, uint? index, out IEnumerable<TValue> value)
    {
        return ReadArrayPropertyCore(providerId, connectionString, (uint)objectType, instance, (uint)property, index, out value);
    }

    /// <summary>
    /// Tries to read a property value. Property sepcified by property identifier. Property value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses<seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="index">specifies property array index, null if not an array property</param>
    /// <param name="value">the output value</param>
    public bool ReadPropertyCore<T>(uint providerId, string connectionString, uint objectType, uint instance, uint property, uint? index, out T value)
    {
        return ExecuteInsideTryCatchWithReturn((out T onlineEdit) =>
        {
            var readResult = _apiClient.ReadProperty<T>(connectionString, objectType, instance, property, index);
            onlineEdit = readResult.ResultData;
            // A failure without an exception returns false. The out value still holds whatever
            // ResultData held.
            if (!readResult.IsSuccessful && readResult.Exception != null)
            {
                throw readResult.Exception;
            }
            return readResult.IsSuccessful;
        }, out value);
    }

    /// <summary>
    /// Tries to read a property value that is an array. Property sepcified by property identifier. Every element of array value is output
    /// as object of arbitrary type, so it may be cast to any (preferrably scalar) data type based on actual type e.g. CBACnetBool, etc.
    /// Return false if any error occurs during the operation. This version uses<seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="connectionString">net device name</param>
    /// <param name="providerId">BACnet provider id e.g. 1</param>
    /// <param name="objectType">BACnet Object Type e.g. ANALOG_INPUT</param>
    /// <param name="instance">instance of the object e.g. 0</param>
    /// <param name="property">property identifier e.g. PRESENT_VALUE</param>
    /// <param name="index">specifies property array index, null if not an array property</param>
    /// <param name="value">the output value</param>
    public bool ReadArrayPropertyCore<T>(uint providerId, string connectionString, uint objectType, uint instance, uint property, uint? index, out IEnumerable<T> value)
    {
        return ExecuteInsideTryCatchWithReturn((out IEnumerable<T> onlineEdit) =>
        {
            var readResult = _apiClient.ReadPropertyList<T>(connectionString, objectType, instance, property, index);
            onlineEdit = readResult.ResultData;
            if (!readResult.IsSuccessful && readResult.Exception != null)
            {
                throw readResult.Exception;
            }
            return readResult.IsSuccessful;
        }, out value);
    }

    /// <summary>
    /// Tries to read multiple properties of multiple objects. Intended to be used mainly for reading numeric and status
    /// properties. For reading complex types such as Weekly Schedule, use Read Single Property function.
    /// </summary>
    /// <param name="providerId">provider id of target device</param>
    /// <param name="connectionString">connection string of target device</param>
    /// <param name="readPropertyMultipleRequest">List of objects and properties to read</param>
    /// <param name="result">list of objects with respective property values</param>
    public bool TryReadPropertyMultiple(uint providerId, string connectionString, List<ReadPropertyMultiple.ReadPropertyMultipleRequest> readPropertyMultipleRequest, out List<ReadPropertyMultiple.ReadPropertyMultipleResult> result)
    {
        if (readPropertyMultipleRequest == null)
        {
            throw new ArgumentNullException("Argument passed was null");
        }
        return ExecuteInsideTryCatchWithReturn((out List<ReadPropertyMultiple.ReadPropertyMultipleResult> onlineEdit) =>
        {
            onlineEdit = new List<ReadPropertyMultiple.ReadPropertyMultipleResult>();
            // Use a dictionary where we store object type + instance + property -> is array property

            var readPropertyDictionary = ConvertToDictionary(readPropertyMultipleRequest);

            var bacnetRequests = ConvertToServiceRequests(readPropertyMultipleRequest);

            // The false flag asks for decoded values; TryReadPropertyMultiple's raw variant passes
            // true for raw buffers.
            var readResult = _apiClient.ReadPropertyMultiple(connectionString, bacnetRequests, false);
            if (readResult.IsSuccessful)
            {
                foreach (var valueResult in readResult.ResultData.Ack)
                {
                    onlineEdit.Add(ConvertToOutputType(readPropertyDictionary, valueResult));
                }
                return true;
            }
            else
            {
                // A failed read always throws, even without a client exception, in which case the
                // message is null.
                throw new ApiException(readResult.Exception?.Message);
            }
        }, out result);
    }

    /// <summary>
    /// Tries to read a weekly schedule property value.
    /// Weekly schedules consist of a set of 'events'. Each event has a time and the value that the property should assume after
    /// that time, until the next event. Consult the specifications 
    /// </summary>
    /// <typeparam name="TValue">value type read</typeparam>
    /// <param name="providerId">target device provderId</param>
    /// <param name="connectionString">connection string for target device</param>
    /// <param name="objectType">object type of object to read</param>
    /// <param name="instance">instance of the object</param>
    /// <param name="weeklySchedule">weekly schedule object output</param>
    /// <returns></returns>
    public bool TryReadWeeklyScheduleProperty<TValue>(uint providerId, string connectionString, uint objectType, uint instance, out IWeeklySchedule<TValue> weeklySchedule)
    {
        try
        {
            if (TryReadAnyProperty(providerId, connectionString, objectType,
                instance, BACnet_PropertyIdentifier.EnumChoice.WeeklySchedule, out BACnet_Any command))
            {
                BACnet_ScheduleWeeklySchedule readSchedule = ScheduleConverter.ToWeeklySchedule(command);
                weeklySchedule = WeeklyScheduleAdapter<TValue>.Create(readSchedule);
                return true;
            }
            else
            {
                weeklySchedule = null;
                return false;
            }
        }
        catch (Exception exc)
        {
            throw new ApiException(exc.Message);
        }
    }

    /// <summary>
    /// Tries to read a property of object in raw byte[] format
    /// </summary>
    /// <param name="connectionString">device connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="rawValue">raw property value</param>
    /// <returns>true if succeeded</returns>
    public bool TryReadPropertyRaw(string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, uint property, out byte[] rawValue)
    { return TryReadPropertyRaw(connectionString, (uint)objectType, instance, property, out rawValue); }

    /// <summary>
    /// Tries to read a property of object in raw byte[] format
    /// </summary>
    /// <param name="connectionString">device connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="rawValue">raw property value</param>
    /// <returns>true if succeeded</returns>
    public bool TryReadPropertyRaw(string connectionString, uint objectType, uint instance, uint property, out byte[] rawValue)
    {
        return ExecuteInsideTryCatchWithReturn((out byte[] onlineEdit) =>
        {
            var readResult = _apiClient.ReadProperty(connectionString, objectType, instance, property, null);
            // The buffer is taken from ResultData before success is checked; a non-buffer value
            // gives a null array.
            var valueAsBuffer = readResult.ResultData.Ack as BACnet_Buffer;
            onlineEdit = valueAsBuffer?.GetByteArray();
            if (!readResult.IsSuccessful && readResult.Exception != null)
            {
                throw readResult.Exception;
            }
            return readResult.IsSuccessful;
        }, out rawValue);
    }

    /// <summary>
    /// Tries to read multiple properties of multiple objects. Intended to be used for reading complex types like Schedule objects
    /// </summary>
    /// <param name="connectionString">connection string of net device</param>
    /// <param name="readPropertyMultipleRequest">list of objects and properties to read</param>
    /// <param name="result">list of objects with respective value of their requested properties</param>
    public bool TryReadPropertyRawMultiple(string connectionString, List<ReadPropertyMultiple.ReadPropertyMultipleRequest> readPropertyMultipleRequest, out List<ReadPropertyMultiple.ReadPropertyMultipleResult> result)
    {
        if (readPropertyMultipleRequest == null)
        {
            throw new ArgumentNullException("Argument passed was null");
        }
        return ExecuteInsideTryCatchWithReturn((out List<ReadPropertyMultiple.ReadPropertyMultipleResult> onlineEdit) =>
        {
            onlineEdit = new List<ReadPropertyMultiple.ReadPropertyMultipleResult>();
            var readPropertyDictionary = ConvertToDictionary(readPropertyMultipleRequest);

            var bacnetRequests = ConvertToServiceRequests(readPropertyMultipleRequest);

            // True asks for raw buffers, which ConvertToOutputTypeAsByteArray expects.
            var readResult = _apiClient.ReadPropertyMultiple(connectionString, bacnetRequests, true);
            if (readResult.IsSuccessful)
            {
                foreach (var valueResult in readResult.ResultData.Ack)
                {
                    onlineEdit.Add(ConvertToOutputTypeAsByteArray(readPropertyDictionary, valueResult));
                }
                return true;
            }
            else
            {
                throw new ApiException(readResult.Exception?.Message);
            }
        }, out result);
    }

    /// <summary>
    /// Tries to write a binary property value. If the engineering type of this property is UNSIGNED
    /// the 1/0 value is used, otherwise if engineering type is BOOLEAN true/false values is used.
    /// Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteBinaryProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, bool value, byte? priority = null, uint? index = null)
    {
        return WriteBinaryProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write a binary property value. If the engineering type of this property is UNSIGNED
    /// the 1/0 value is used, otherwise if engineering type is BOOLEAN true/false values is used.
    /// Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteBinaryProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, bool value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            // A binary value is sent as an enumerated value: true is 1 and false is 0.
            var binary = new BACnet_Enumerated() { Value = value ? (uint)1 : (uint)0 };
            return WriteProperty(connectionString, objectType, instance, property, binary, priority, index);
        });
    }

    /// <summary>
    /// Tries to write a BOOLEAN property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteBooleanProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, bool value, byte? priority = null, uint? index = null)
    {
        return WriteBooleanProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write a BOOLEAN property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteBooleanProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, bool value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var boolean = new BACnet_Boolean() { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, boolean, priority, index);
        });
    }

    /// <summary>
    /// Tries to write a MULTISTATE property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteMultistateProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, ulong value, byte? priority = null, uint? index = null)
    {
        return WriteMultistateProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write a MULTISTATE property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteMultistateProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, ulong value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var unsigned = new BACnet_Unsigned() { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, unsigned, priority, index);
        });
    }

    /// <summary>
    /// Tries to write an ANALOG property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteAnalogProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, float value, byte? priority = null, uint? index = null)
    {
        return WriteAnalogProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write an ANALOG property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteAnalogProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, float value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var real = new BACnet_Real() { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, real, priority, index);
        });
    }

    /// <summary>
    /// Tries to write an UNSIGNED property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteUnsignedProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, ulong value, byte? priority = null, uint? index = null)
    {
        return WriteUnsignedProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write an UNSIGNED property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteUnsignedProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, ulong value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var unsigned = new BACnet_Unsigned { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, unsigned, priority, index);
        });
    }

    /// <summary>
    /// Tries to write an ENUMERAED property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteEnumerationProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, uint value, byte? priority = null, uint? index = null)
    {
        return WriteEnumerationProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write an ENUMERAED property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteEnumerationProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, uint value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var enumeration = new BACnet_Enumerated() { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, enumeration, priority, index);
        });
    }

    /// <summary>
    /// Tries to write an STRING property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="BACnet_ObjectType.EnumChoice"/> and 
    /// <seealso cref="BACnet_PropertyIdentifier.EnumChoice"/> parameters .
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteStringProperty(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, string value, byte? priority = null, uint? index = null)
    {
        return WriteStringProperty(providerId, connectionString, (uint)objectType, instance, (uint)property, value, priority, index);
    }

    /// <summary>
    /// Tries to write an STRING property value. Property to be written specified by objectType, instance, property parameters.
    /// Value to be written is converted to proper type based on value type deduced from objectType. 
    /// Returns false if error occurs during the operation. This version uses <seealso cref="uint"/> pararaters suitable for 
    /// python wrapper or some other simular case where EnumChoice parameter is not applicable. 
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WriteStringProperty(uint providerId, string connectionString, uint objectType, uint instance, uint property, string value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var characterString = new BACnet_CharacterString() { Value = value };
            return WriteProperty(connectionString, objectType, instance, property, characterString, priority, index);
        });
    }

    /// <summary>
    /// Tries to write a weekly schedule property value.
    /// Weekly schedules consist of a set of 'events'. Each event has a time and the value that the property should assume after
    /// that time, until the next event. Consult the specifications 
    /// </summary>
    /// <typeparam name="TValue">value type write</typeparam>
    /// <param name="providerId">target device provderId</param>
    /// <param name="connectionString">connection string for target device</param>
    /// <param name="objectType">object type of object to read</param>
    /// <param name="instance">instance of the object</param>
    /// <param name="weeklySchedule">weekly schedule object input</param>
    /// <returns></returns>
    public bool WriteWeeklyScheduleProperty<TValue>(uint providerId, string connectionString, uint objectType, uint instance, IWeeklySchedule<TValue> weeklySchedule)
    {
        // The schedule must be one created by WeeklyScheduleAdapter. The cast runs outside the
        // wrapper, so another implementation throws InvalidCastException rather than ApiException.
        BACnet_ScheduleWeeklySchedule scheduleCommand = ((WeeklyScheduleAdapter<TValue>)weeklySchedule).ToBACnetSchedule();
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            return WriteProperty(connectionString, objectType, instance, (uint)BACnet_PropertyIdentifier.EnumChoice.WeeklySchedule, scheduleCommand);
        });
    }

    /// <summary>
    /// Tries to write a raw property value. This requires whole raw property value to be sent including type descriptions. Engineering user
    /// of this api function must know target device datamodel in depth.
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WritePropertyRaw(uint providerId, string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, uint property, byte[] value, byte? priority = null, uint? index = null)
    {
        return WritePropertyRaw(providerId, connectionString, (uint)objectType, instance, property, value, priority, index);
    }

    /// <summary>
    /// Tries to write a raw property value. This requires whole raw property value to be sent including type descriptions. Engineering user
    /// of this api function must know target device datamodel in depth.
    /// </summary>
    /// <param name="providerId">BACnet port ID</param>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="value">value to be written to property</param>
    /// <param name="priority">optional property write priority, if not specified 16 be used</param>
    /// <param name="index">optional specification of array index, if specified effectively write value will be only stored as element 
    /// on the respective property array index.</param>
    public bool WritePropertyRaw(uint providerId, string connectionString, uint objectType, uint instance, uint property, byte[] value, byte? priority = null, uint? index = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var writeResult = _apiClient.WriteRawProperty(connectionString, objectType, instance, property, value, index, priority);
            // Failures always throw: first with the device error class and code, then with the
            // client exception message, and otherwise with the result flags. Only success returns
            // a value.
            if (!writeResult.IsSuccessful)
            {
                if (writeResult.ResultData?.Error != null)
                {
                    BACnet_ErrorClass.EnumChoice errorClass = (BACnet_ErrorClass.EnumChoice)writeResult.ResultData?.Error?.ErrorClass?.Value;
                    BACnet_ErrorCode.EnumChoice errorCode = (BACnet_ErrorCode.EnumChoice)writeResult.ResultData?.Error?.ErrorCode?.Value;
                    throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. Got error class {3} and error code {4}", property, objectType, instance, errorClass, errorCode));
                }
                else if (writeResult.Exception != null)
                {
                    throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. The message is: {3}", property, objectType, instance, writeResult.Exception.Message));
                }
                throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. The status is: {3}", property, objectType, instance, writeResult.ResultFlags));
            }
            return writeResult.IsSuccessful;
        });
    }

    /// <summary>
    /// Tries to write multiple raw property values. This requires whole raw property values to be sent including type descriptions. Engineering user
    /// of this api function must know target device datamodel in depth.
    /// </summary>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="value">list of values to be written to device properties</param>
    /// <returns></returns>
    public bool WritePropertyMultipleRaw(string connectionString, List<WritePropertyMultiple.WritePropertyMultipleRawRequest> value)
    {
        if (value == null)
        {
            throw new ArgumentNullException("Argument passed was null");
        }
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var byteArray = ConvertToServiceRequests(value);

            var writeResult = _apiClient.WritePropertyMultiple(connectionString, byteArray);
            if (!writeResult.IsSuccessful)
            {
                // On failure the message names the first failed write attempt reported by the
                // device.
                var error = writeResult.ResultData.Error;
                if (error != null)
                {
                    BACnet_ErrorClass.EnumChoice errorClass = (BACnet_ErrorClass.EnumChoice)error.ErrorType?.ErrorClass?.Value;
                    BACnet_ErrorCode.EnumChoice errorCode = (BACnet_ErrorCode.EnumChoice)error.ErrorType?.ErrorCode?.Value;
                    throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. Got error class {3} and error code {4}", ((BACnet_Enumerated)error.FirstFailedWriteAttempt.PropertyIdentifier)?.Value, ((BACnet_Enumerated)error.FirstFailedWriteAttempt.ObjectIdentifier.ObjectType)?.Value, ((BACnet_Unsigned)error.FirstFailedWriteAttempt.ObjectIdentifier.ObjectInstance)?.Value, errorClass, errorCode));
                }
                else
                {
                    throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write properties. The status is {0}", writeResult.ResultFlags));
                }
            }
            return writeResult.IsSuccessful;
        });
    }

    /// <summary>
    /// Tries to release a binary property at given priority. The priority has to be in range 1...16 else an error is returned.
    /// </summary>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="priority">property write priority in range 1... 16</param>
    public bool ReleasePriority(string connectionString, BACnet_ObjectType.EnumChoice objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, byte priority)
    { return ReleasePriority(connectionString, (uint)objectType, instance, (uint)property, priority); }

    /// <summary>
    /// Tries to release a binary property at given priority. The priority has to be in range 1...16 else an error is returned.
    /// </summary>
    /// <param name="connectionString">device target connection string</param>
    /// <param name="objectType">object type</param>
    /// <param name="instance">object instance</param>
    /// <param name="property">property id</param>
    /// <param name="priority">property write priority in range 1... 16</param>
    public bool ReleasePriority(string connectionString, uint objectType, uint instance, uint property, byte priority)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            var value = new BACnet_Null();
            // Writing a null value at a priority releases that priority slot.
            return WriteProperty(connectionString, objectType, instance, property, value, priority);
        });
    }

	/// <summary>
    /// Synchronize the device time with the system time (UTC time)
    /// </summary>
    /// <param name="connectionString">The device connection string</param>
    public void SynchronizeUtcTime(string connectionString)
    {
        ExecuteInsideTryCatch(() =>
        {
            _apiClient.SendCommandSetTime(connectionString);
        });
    }

    /// <summary>
    /// Tries to restart the device.
    /// After calling this function, a user may use function <seealso cref="FindDevices"/>to check 
    /// if the device is visible in the network.
    /// </summary>
    /// <param name="connectionString">the device connection string</param>
    /// <param name="providerId">the device provider Id</param>
    /// <param name="restartDelay">delay in seconds after which device is restarted</param>
    /// <param name="verifyRestart">if true, try verifying that device has actually restarted</param>
    /// <returns>is successful</returns>
    public bool RestartDevice(string connectionString, uint providerId, int? restartDelay = null, bool? verifyRestart = null)
    {
        return ExecuteInsideTryCatchWithReturn(() =>
        {
            bool isSucceeded = false;
            // An unregistered provider id gives false and sends no restart.
            if (_deviceRegistry.TryGet((int)providerId, out PasswordContext device))
            {
                if (IsProtectedBacnet(device))
                {
                    // The password is passed both as stored and as a plain string for the option
                    // call.
                    isSucceeded = new DeviceSession4(_apiClient, device, device.GetPassword()).SetOption(Siemens.SelvoLor.Basics.ExtensionMethods.SecureStringToString(device.GetPassword()), restartDelay, verifyRestart).IsSuccessful;
                }
                else
                {
                    isSucceeded = _apiClient.ReinitializeDevice(connectionString).IsSuccessful;
                }
            }

            if (isSucceeded)
            {
                // Gives the device time to go down before its status is polled. Without the pause,
                // the check could still reach the device before it restarts.
                Thread.Sleep(7000);
                // Polls with a limit of 3 and a ConfirmRestart check; the restart counts as
                // successful only if this check succeeds.
                return BacnetReadExtensions.WaitForDeviceStatus(_apiClient, null, providerId, connectionString, ConfirmRestart, 3, null).IsSuccessful;
            }
            return false;
        });

    }

    /// <summary>
    /// Tries to change network setting
    /// </summary>
    /// <param name="connectionString">the device connection string</param>
    /// <param name="providerId">the device provider Id</param>
    /// <param name="networkSettings">new configations value</param>
    /// <param name="username">if device is protected BACnet, username is required</param>
    /// <param name="password">if device is protected BACnet, password is required</param>
    /// <returns></returns>
    public bool ChangeNetworkSettings(string connectionString, uint providerId, DeviceManagement.NetworkSettings networkSettings, string username = null, string password = null)
    {
        // All checks run before any network access. With DHCP on, every static field must be
        // empty; with DHCP off, IP address and subnet mask are required. Gateway and DNS stay
        // optional.
        if (networkSettings.DHCP && !string.IsNullOrEmpty(networkSettings.IpAddress))
        {
            throw new ApiException(FormattableString.Invariant($"Using DHCP must be used with {nameof(DeviceManagement.NetworkSettings.IpAddress)} set to empty"));
        }

        if (networkSettings.DHCP && !string.IsNullOrEmpty(networkSettings.SubnetMask))
        {
            throw new ApiException(FormattableString.Invariant($"Using DHCP must be used with {nameof(DeviceManagement.NetworkSettings.SubnetMask)} set to empty"));
        }

        if (networkSettings.DHCP && !string.IsNullOrEmpty(networkSettings.Gateway))
        {
            throw new ApiException(FormattableString.Invariant($"Using DHCP must be used with {nameof(DeviceManagement.NetworkSettings.Gateway)} set to empty"));
        }

        if (networkSettings.DHCP && !string.IsNullOrEmpty(networkSettings.DNS1))
        {
            throw new ApiException(FormattableString.Invariant($"Using DHCP must be used with {nameof(DeviceManagement.NetworkSettings.DNS1)} set to empty"));
        }

        if (networkSettings.DHCP && !string.IsNullOrEmpty(networkSettings.DNS2))
        {
            throw new ApiException(FormattableString.Invariant($"Using DHCP must be used with {nameof(DeviceManagement.NetworkSettings.DNS2)} set to empty"));
        }

        if (!networkSettings.DHCP && string.IsNullOrEmpty(networkSettings.IpAddress))
        {
            throw new ApiException(FormattableString.Invariant($"When {nameof(DeviceManagement.NetworkSettings.DHCP)} is disabled, {nameof(DeviceManagement.NetworkSettings.IpAddress)} is mandatory"));
        }

        if (!networkSettings.DHCP && string.IsNullOrEmpty(networkSettings.SubnetMask))
        {
            throw new ApiException(FormattableString.Invariant($"When {nameof(DeviceManagement.NetworkSettings.DHCP)} is disabled, {nameof(DeviceManagement.NetworkSettings.SubnetMask)} is mandatory"));
        }

        return ExecuteInsideTryCatchWithReturn(() =>
        {
            bool isSucceeded = false;
            if (_deviceRegistry.TryGet((int)providerId, out PasswordContext device))
            {
                if (IsProtectedBacnet(device))
                {
                    // Protected devices need a successful login at the device's full address
                    // first. A failed login returns false without sending the change.
                    if (TryLogin(username, password, device.GetFullAddress(), (uint)device.GetProtocolId()))
                    {
                        isSucceeded = PrepareForNetworkChange(device, networkSettings, username, password);
                    }
                }
                else
                {
                    isSucceeded = PrepareForNetworkChange(device, networkSettings, username, password);
                }
            }
            return isSucceeded;
        });
    }

    private bool PrepareForNetworkChange(NetworkEndpoint device, ConfigurationBase networkSettings, string username, string password)
    {
        string pbfunction = String.Empty;
        // The credential string is added only when both username and password are non-empty;
        // otherwise an empty string is sent.
        if (!String.IsNullOrEmpty(username) && !String.IsNullOrEmpty(password))
        {
            pbfunction = Siemens.SelvoLor.Common.Pbfunc.Pbfunction.ToPbFunc(Siemens.SelvoLor.Common.Pbfunc.Pbfunction.Func.GetIP, username, password);
        }

        ConfigureServiceData configureServiceData = device.BuildServiceConfig(networkSettings, pbfunction);

        // Each configure request gets a fresh origin, distinct from the discovery origin, so its
        // replies are not taken for discovery results in Identify.
        configureServiceData.SetOrigin(CreateUniqueSenderId());

        // A zero return code from Configure means success; any other value gives false.
        return _icpService.Configure(configureServiceData) == 0;
    }

    /// <summary>
    /// Tries to read a property of an object as BACnet_Any value.
    /// </summary>
    private bool TryReadAnyProperty(uint providerId, string connectionString, uint objectType, uint instance, BACnet_PropertyIdentifier.EnumChoice property, out BACnet_Any value)
    {
        return ExecuteInsideTryCatchWithReturn((out BACnet_Any onlineEdit) =>
        {
            var readResult = _apiClient.ReadPropertyAny(connectionString, objectType, instance, (uint)property, null);
            // On failure without an exception the out value is null and false is returned.
            if (readResult.IsSuccessful)
            {
                onlineEdit = readResult.ResultData;
                return readResult.IsSuccessful;
            }
            if (readResult.Exception != null)
            {
                throw readResult.Exception;
            }
            onlineEdit = null;
            return false;
        }, out value);
    }

    /// <summary>
    /// Tries to write a specified property.
    /// </summary>
    /// <param name="connectionString">the device connection string</param>
    /// <param name="objectType">the device object type</param>
    /// <param name="instance">the object instance</param>
    /// <param name="propertyId">the property Id</param>
    /// <param name="value">the value</param>
    /// <param name="priority">the priority</param>
    /// <param name="index">the index</param>
    /// <returns></returns>
    bool WriteProperty(string connectionString, uint objectType, uint instance, uint propertyId, IDataTypeObject value, byte? priority = null, uint? index = null)
    {
        var writeResult = _apiClient.WriteObjectProperty(connectionString, objectType, instance, propertyId, value, index, priority);
        // Same error order as the raw write: device error first, then exception, then result
        // flags.
        if (!writeResult.IsSuccessful)
        {
            if (writeResult.ResultData?.Error != null)
            {
                BACnet_ErrorClass.EnumChoice errorClass = (BACnet_ErrorClass.EnumChoice)writeResult.ResultData?.Error?.ErrorClass?.Value;
                BACnet_ErrorCode.EnumChoice errorCode = (BACnet_ErrorCode.EnumChoice)writeResult.ResultData?.Error?.ErrorCode?.Value;
                throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. Got error class {3} and error code {4}", propertyId, objectType, instance, errorClass, errorCode));
            }
            else if (writeResult.Exception != null)
            {
                throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. The message is: {3}", propertyId, objectType, instance, writeResult.Exception.Message));
            }
            throw new ApiException(string.Format(CultureInfo.CurrentCulture, "Failed to write property {0} to object {1} instance {2}. The status is: {3}", propertyId, objectType, instance, writeResult.ResultFlags));
        }
        return writeResult.IsSuccessful;
    }

    /// <summary>
    /// Converts a read object list into an output result with values.
    /// </summary>
    private ReadPropertyMultiple.ReadPropertyMultipleResult ConvertToOutputType(IDictionary<string, bool> readPropertyDictionary, ObjectList objectList)
    {
        var objectResult = new ReadPropertyMultiple.ReadPropertyMultipleResult
        {
            ObjectType = ((BACnet_Enumerated)objectList.ObjectIdentifier.ObjectType).GetUInt32Value().Value,
            ObjectInstanceNr = ((BACnet_Unsigned)objectList.ObjectIdentifier.ObjectInstance).GetUInt32Value().Value,
            Properties = new List<ReadPropertyMultiple.ReadPropertyResult>()
        };
        foreach (PropertyList propertyList in objectList.AllPropertyList)
        {
            objectResult.Properties.Add(ConvertToPropertyResult(readPropertyDictionary, objectResult, propertyList));
        }
        return objectResult;
    }

    /// <summary>
    /// Converts a read object list into an output result with raw byte[] values.
    /// </summary>
    private ReadPropertyMultiple.ReadPropertyMultipleResult ConvertToOutputTypeAsByteArray(IDictionary<string, bool> readPropertyDictionary, ObjectList objectList)
    {
        var objectResult = new ReadPropertyMultiple.ReadPropertyMultipleResult
        {
            ObjectType = ((BACnet_Enumerated)objectList.ObjectIdentifier.ObjectType).GetUInt32Value().Value,
            ObjectInstanceNr = ((BACnet_Unsigned)objectList.ObjectIdentifier.ObjectInstance).GetUInt32Value().Value,
            Properties = new List<ReadPropertyMultiple.ReadPropertyResult>()
        };
        foreach (PropertyList propertyList in objectList.AllPropertyList)
        {
            objectResult.Properties.Add(ConvertToPropertyResultAsByteArray(readPropertyDictionary, objectResult, propertyList));
        }
        return objectResult;
    }

    private ReadPropertyMultiple.ReadPropertyResult ConvertToPropertyResult(IDictionary<string, bool> readPropertyDictionary, ReadPropertyMultiple.ReadPropertyMultipleResult objectResult, PropertyList propertyList)
    {
        var propertyResult = new ReadPropertyMultiple.ReadPropertyResult
        {
            PropertyId = ((BACnet_Enumerated)propertyList.PropertyIdentifier).GetUInt32Value().Value
        };
        // Three outcomes: a value, a device error for this property, or neither, which is also
        // reported as an error.
        if (propertyList.ErrorInReadingProperty == null && propertyList.PropertyValue != null)
        {
            FillPropertyValue(readPropertyDictionary, objectResult, propertyList, propertyResult);
        }
        else if (propertyList.ErrorInReadingProperty != null)
        {
            propertyResult.Exception = CreateReadError(propertyList);
        }
        else
        {
            propertyResult.Exception = new ApiException(string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032905566)));
        }
        return propertyResult;
    }

    private ReadPropertyMultiple.ReadPropertyResult ConvertToPropertyResultAsByteArray(IDictionary<string, bool> readPropertyDictionary, ReadPropertyMultiple.ReadPropertyMultipleResult objectResult, PropertyList propertyList)
    {
        var propertyResult = new ReadPropertyMultiple.ReadPropertyResult
        {
            PropertyId = ((BACnet_Enumerated)propertyList.PropertyIdentifier).GetUInt32Value().Value
        };
        if (propertyList.ErrorInReadingProperty == null && propertyList.PropertyValue != null)
        {
            // Values that are not a buffer give a null Value without an exception.
            propertyResult.Value = (propertyList.PropertyValue as BACnet_Buffer)?.GetByteArray();
            readPropertyDictionary.TryGetValue(CreatePropertyKey(objectResult.ObjectType, objectResult.ObjectInstanceNr, propertyResult.PropertyId), out bool isArrayProperty);
            propertyResult.IsArrayProperty = isArrayProperty;
        }
        else if (propertyList.ErrorInReadingProperty != null)
        {
            propertyResult.Exception = CreateReadError(propertyList);
        }
        else
        {
            propertyResult.Exception = new ApiException(string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032905566)));
        }
        return propertyResult;
    }

    private static ApiException CreateReadError(PropertyList propertyList)
    {
        var errorClass = (BACnet_ErrorClass.EnumChoice)((BACnet_Enumerated)propertyList.ErrorInReadingProperty.ErrorClass).Value.Value;
        var errorCode = (BACnet_ErrorCode.EnumChoice)((BACnet_Enumerated)propertyList.ErrorInReadingProperty.ErrorCode).Value.Value;
        return new ApiException(string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032904846), errorClass, errorCode));
    }

    private void FillPropertyValue(IDictionary<string, bool> readPropertyDictionary, ReadPropertyMultiple.ReadPropertyMultipleResult objectResult, PropertyList propertyList, ReadPropertyMultiple.ReadPropertyResult propertyResult)
    {
        var asn1Value = propertyList.PropertyValue as ObjectASN1;
        if (asn1Value != null)
        {
            try
            {
                // A property returned by the device but not found in the request dictionary gets
                // no value and no exception.
                if (readPropertyDictionary.TryGetValue(CreatePropertyKey(objectResult.ObjectType, objectResult.ObjectInstanceNr, propertyResult.PropertyId), out bool isArrayProperty))
                {
                    propertyResult.IsArrayProperty = isArrayProperty;
                    BACnet_Any anyValue = asn1Value.GetAnyValue();
                    if (propertyResult.IsArrayProperty)
                    {
                        var values = new List<object>();
                        // Array properties are returned as a list of element values, and scalar
                        // properties as a single value; the flag comes from the request, not from
                        // the response.
                        foreach (ObjectASN1 element in anyValue.GetArrayValue())
                        {
                            values.Add(element.GetValue());
                        }
                        propertyResult.Value = values;
                    }
                    else
                    {
                        propertyResult.Value = anyValue.GetObjectValue().GetValue();
                    }
                }
            }
            catch (Exception)
            {
                // Any decoding failure is stored on this property only, so the other properties of
                // the same read are still returned.
                propertyResult.Exception = new ApiException(StringTable.Get(1032905492));
            }
        }
        else
        {
            propertyResult.Exception = new ApiException(StringTable.Get(1032905672));
        }
    }

    /// <summary>
    /// Stores for every requested property whether it is an array property.
    /// </summary>
    private static Dictionary<string, bool> ConvertToDictionary(List<ReadPropertyMultiple.ReadPropertyMultipleRequest> requests)
    {
        var arrayFlags = new Dictionary<string, bool>();
        requests.ForEach(request => request.Properties.ForEach(property =>
            arrayFlags.Add(CreatePropertyKey(request.ObjectType, request.ObjectInstanceNr, property.PropertyId), property.IsArrayProperty)));
        return arrayFlags;
    }

    private static List<ObjectList> ConvertToServiceRequests(IEnumerable<ReadPropertyMultiple.ReadPropertyMultipleRequest> requests)
    {
        return requests.Select(request => ToObjectList(request)).ToList();
    }

    private static List<ObjectList> ConvertToServiceRequests(IEnumerable<WritePropertyMultiple.WritePropertyMultipleRawRequest> requests)
    {
        return requests.Select(request => ToObjectList(request)).ToList();
    }

    /// <summary>
    /// One object of a ReadPropertyMultiple request with its properties, each read whole.
    /// </summary>
    private static ObjectList ToObjectList(ReadPropertyMultiple.ReadPropertyMultipleRequest request)
    {
        return new ObjectList(request.ObjectType, request.ObjectInstanceNr,
            request.Properties.Select(property => new PropertyList(property.PropertyId, null)).ToList());
    }

    /// <summary>
    /// One object of a WritePropertyMultiple request; each raw value is written as it is, like
    /// WriteRawProperty does for a single property.
    /// </summary>
    private static ObjectList ToObjectList(WritePropertyMultiple.WritePropertyMultipleRawRequest request)
    {
        return new ObjectList(request.ObjectType, request.ObjectInstanceNumber,
            request.Properties.Select(property =>
            {
                BACnet_OctetString value = BACnet_Buffer.NewBuffer();
                ((BACnet_Buffer)value).PushByteArray(property.PropertyValue);
                return new PropertyList(property.PropertyId, null) { PropertyValue = value };
            }).ToList());
    }

    /// <summary>
    /// Runs the callback with the operation level of the device and closes the load context afterwards.
    /// </summary>
    private T ExecuteWithOperationLevel<T>(string connectionString, uint providerId, Func<int, T> callback)
    {
        using (var client = CreateApiClient(providerId, connectionString))
        {
            if (client != null)
            {
                var readDevice = client.GetCount();
                if (readDevice.IsSuccessful)
                {
                    try
                    {
                        // The load context is closed in the finally, whether the callback returns
                        // or throws.
                        return callback(readDevice.ResultData);
                    }
                    finally
                    {
                        client.CloseLoadContext(readDevice.ResultData);
                    }
                }
                // Reached only when the count read fails; the callback is then never called.
                throw new ApiException(StringTable.Get(1032905616));
            }
        }
        // Reached when the provider is not registered, so the callback is skipped and default(T)
        // is returned.
        return default(T);
    }

    private static string CreatePropertyKey(uint objectType, uint instance, uint propertyId)
    {
        // The key depends only on object type, instance and property id, so the same triple from
        // request and response maps to the same entry.
        return string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032905305), objectType, instance, propertyId);
    }

    IDeviceOperations CreateApiClient(uint providerId, string connectionString)
    {
        IDeviceOperations apiClient = null;
        PasswordContext device;
        if (_deviceRegistry.TryGet((int)providerId, out device))
        {
            if (IsProtectedBacnet(device))
            {
                // A protected device needs a password before a session can be built; there is no
                // fallback to the unprotected uploader.
                if (device.GetPassword() == null)
                {
                    throw new ApiException("Could not create API. Password is not set.");
                }

                apiClient = new DeviceSession4(_apiClient, device, device.GetPassword());
            }
            else
            {
                apiClient = new FirmwareUploader(_apiClient, device);
            }
            return apiClient;
        }
        // Null when the provider id was never registered by discovery. Callers that call through
        // the result without a check then fail with a NullReferenceException, which the outer
        // wrapper turns into an ApiException.
        return apiClient;
    }

    private bool IsProtectedBacnet(NetworkEndpoint device)
    {
        // A device counts as protected only when both the port is at least 300 and the minor
        // version is at least 6. For example, port 300 with minor version 5 is handled as
        // unprotected.
        return device.GetPort() >= 300 && device.GetMinorVersion() >= 6;
    }

    /// <summary>
    /// This creates new unique sender id
    /// </summary>
    static string CreateUniqueSenderId()
    {
        return string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032905428) + Guid.NewGuid().ToString());
    }

    /// <summary>
    /// Sends a discovery request for the devices on the network.
    /// </summary>
    /// <returns></returns>
    bool TryFind()
    {
        // A new sender id is made for every discovery, so late replies to a previous discovery no
        // longer match in Identify.
        _discoverSenderId = CreateUniqueSenderId();

        DiscoverServiceData discoverServiceData = new DiscoverServiceData();

        // Discovery is sent with an empty auth token and a fixed scope filter.
        discoverServiceData.AuthToken = string.Empty;
        discoverServiceData.ScopeFilter = StringTable.Get(1032905413);
        discoverServiceData.Origin = _discoverSenderId;

        // Replies arrive later through Identify, one DeviceFound event per device. True only means
        // the request was handed to the service, not that any device answered.
        _icpService.Discover(discoverServiceData);
        return true;
    }

    /// <summary>
    /// Tries to load a file
    /// </summary>
    /// <param name="providerId">the device provider Id</param>
    /// <param name="connectionString">the device connection string</param>
    /// <param name="filePath">the file with path</param>
    /// <param name="filetype"></param>
    /// <param name="blockNumber">Number of block -> is only provided in case of loading file in older format</param>
    /// <param name="progressHandler">The specified progress value is reported.</param>
    /// <returns></returns>
    bool TryLoadFile(uint providerId, string connectionString, string filePath, string filetype, int blockNumber, IProgress<int> progressHandler)
    {
        using (var client = CreateApiClient(providerId, connectionString))
        {
            var uploadResult = client.ExecuteSimple(filePath, filetype, blockNumber, new OperationStatus(progressHandler));
            return uploadResult.IsSuccessful;
        }
    }
}
