using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BACnetDataModel;

using Siemens.SelvoLor.Mobile.API.DeviceManagement;
using System.Xml.Serialization;
using Siemens.SelvoLor.Mobile.API.WritePropertyMultiple;
using Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;

namespace Siemens.SelvoLor.Mobile.API
{
    /// <summary>
    /// Mobile Application Program Interface (Api) to communicate with BACnet controllers from Siemens Building Technologies.
    /// </summary>
    public interface IApi : IDisposable
    {
        /// <summary>
        /// Initialize the BACnet stack with an adapter address. Do this before any other call!
        /// See docu: standard (adapter instance nr: 50000 (0xC350) - 65535 (0xFFFF))
        /// See docu: creation of virtual BACnet-IP network adapters (adapter instance nr: 4198400 (0x400100) - 42949945 (0x40FEFF))
        /// </summary>
        /// <param name="adapterAddress">Use "0" to select automatically the first BACnet capable adapter</param>
        void Initialize(String adapterAddress);

        /// <summary>
        /// Initialize the BACnet stack with an adapter address. Do this before any other call!
        /// See docu: initialize on serial port (MS/TP)
        /// </summary>
        /// <param name="serialPort">COM port to use for communication</param>
        void InitializeOnSerialPort(String serialPort);

        /// <summary>
        /// Broadcasts a 'Who Is' request to the BACnet network and collects all answers from 'I Am'-messages.
        /// </summary>
        bool FindDevices();

        /// <summary>
        /// Occurs every time a device is found
        /// </summary>
        event EventHandler<DeviceEventArgs> DeviceFound;

        /// <summary>
        /// Performs a login to a target controller. 
        /// The API will automatically try to log out at the end so its important that operation like restart is performed after this call!
        /// </summary>
        bool TryLogin(String username, String password, String deviceIpAddress, uint deviceInstanceNr);

        /// <summary>
        /// Creates a restore point containing the current configuration
        /// </summary>
        bool CreateRestorePoint(string deviceIpAddress, uint deviceInstanceNr);

        /// <summary>
        /// Prepares a device by entering dedicated BACnet states to access internal settings.
        /// This method only work for one device at a time and for older devices only(SOC19A and after).
        /// Use recomended ExecuteInConfigurationMode method
        /// </summary>
        [Obsolete("This method only work for one device at a time and for older devices only (SOC19A and POS3.67). Use recomended ExecuteInConfigurationMode method.")]
        bool PrepareForConfiguration(uint deviceInstanceNr, String deviceIpAddress);

        /// <summary>
        /// Prepares a device by entering a dedicated BACnet state to access internal settings.
        /// This method only work for one device at a time and for older devices only(SOC19A and after).
        /// Use recomended ExecuteInConfigurationMode method
        /// </summary>
        [Obsolete("This method only work for one device at a time and for older devices only (SOC19A and POS3.67). Use recomended ExecuteInConfigurationMode method.")]
        bool PrepareForOperation(uint deviceInstanceNr, String deviceIpAddress);

        /// <summary>
        /// Opens a load context and passes back the context handle to a delegate method.
        /// This context is kept valid during this operation but is during further API calls.
        /// </summary>
        /// <param name="retryOnTimeout">Behavior when a timeout occurs during load context. Return true to retry.</param>
        void ExecuteInConfigurationMode(string deviceIpAddress, uint deviceInstanceNr, Func<bool> retryOnTimeout, Action<int> action);

        /// <summary>
        /// Executes a procedure in a preconfigures context. This context is not directly passed to the procedure but used from SBO internaly.
        /// Typically used for object manipulation or time settings. Does not lock the controller from other frontends.
        /// </summary>
        void ExecuteInLoadContext(string deviceIpAddress, uint deviceInstanceNr, Action<int> action);

        /// <summary>
        /// Loads a single file to a target controller
        /// </summary>
        /// <param name="uploadProgress">Optional percentage progress indicator </param>
        bool LoadFile(string deviceIpAddress, uint deviceInstanceNr, string filePath, string targetFileKey, int contextHandle = -1, IProgress<int> uploadProgress = null);

        /// <summary>
        /// Updates the integrated software of a controller
        /// </summary>
        /// <param name="uploadProgress">Optional percentage progress indicator </param>
        bool UpdateSoftware(string deviceIpAddress, uint deviceInstanceNr, string filePath, int contextHandle = -1, IProgress<int> uploadProgress = null);

        /// <summary>
        /// Reads a single property, e.g. an analog input's present value
        /// </summary>
        bool TryReadProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, out TValue value);

        /// <summary>
        /// Reads a single property, e.g. an analog input's present value using uint values
        /// </summary>
        bool TryReadProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, out TValue value);

        /// <summary>
        /// Reads an array property
        /// </summary>
        bool TryReadArrayProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, out IEnumerable<TValue> value);

        /// <summary>
        /// Reads an array property using uint values
        /// </summary>
        bool TryReadArrayProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, out IEnumerable<TValue> value);

        /// <summary>
        /// Reads multiple properties in a single server call. Much faster than reading a list item by item
        /// </summary>
        bool TryReadPropertyMultiple(uint deviceInstanceNr, String deviceIpAddress, List<ReadPropertyMultipleRequest> rpmRequest, out List<ReadPropertyMultipleResult> rpmResult);

        /// <summary>
        /// Reads a weekly schedule e.g. weekly hours
        /// </summary>
        bool TryReadWeeklyScheduleProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, out IWeeklySchedule<TValue> value);

        /// <summary>
        /// Reads a service property and makes it available as a raw byte[] from the API
        /// </summary>
        bool TryReadPropertyRaw(string deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, out byte[] propertyValue);

        /// <summary>
        /// Reads a service property and makes it available as a raw byte[] from the API
        /// </summary>
        bool TryReadPropertyRaw(string deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, uint propertyId, out byte[] propertyValue);

        /// <summary>
        /// Reads multipl properties in a single server call. Much faster than reading a list item by item. Does not convert service values.
        /// </summary>
        bool TryReadPropertyRawMultiple(String address, List<ReadPropertyMultipleRequest> rpmRequest, out List<ReadPropertyMultipleResult> rpmRawResult);

        /// <summary>
        /// Writes a binary property value
        /// </summary>
        bool WriteBinaryProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, bool propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a binary property value using uint values.
        /// </summary>
        bool WriteBinaryProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, bool propertyValue, byte? priority = null, uint? propertyArrayIndex = null);
        
        /// <summary>
        /// Writes a boolean property value.
        /// </summary>
        bool WriteBooleanProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, bool propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a boolean property value using uint values.
        /// </summary>
        bool WriteBooleanProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, bool propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a multistate property e.g. an airlock's lock status
        /// </summary>
        bool WriteMultistateProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, ulong propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a multistate property e.g. an airlock's lock status
        /// </summary>
        bool WriteMultistateProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, ulong propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes an analog property e.g. an analog output's present value
        /// </summary>
        bool WriteAnalogProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, float propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes an analog property e.g. an analog output's present value
        /// </summary>
        bool WriteAnalogProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, float propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes an unsigned integer property
        /// </summary>
        bool WriteUnsignedProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, ulong propertyValue, byte? priority = null, uint? propertyArrayIndex = null);
        
        /// <summary>
        /// Writes an unsigned integer property
        /// </summary>
        bool WriteUnsignedProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, ulong propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes an enumeration property e.g. an analog output's minPresValue
        /// </summary>
        bool WriteEnumerationProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, uint propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes an enumeration property e.g. an analog output's minPresValue
        /// </summary>
        bool WriteEnumerationProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, uint propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a string property e.g. an analog output's description
        /// </summary>
        bool WriteStringProperty(uint deviceInstanceNr, String deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, String propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a string property e.g. an analog output's description
        /// </summary>
        bool WriteStringProperty(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, String propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a weekly schedule property e.g. weekly hours
        /// </summary>
        bool WriteWeeklyScheduleProperty<TValue>(uint deviceInstanceNr, String deviceIpAddress, uint objectType, uint objectInstanceNr, IWeeklySchedule<TValue> propertyValue);

        /// <summary>
        /// Writes a generic property by transporting binary data through the API
        /// </summary>
        bool WritePropertyRaw(uint deviceInstanceNr, String address, uint objectType, uint objectInstance, uint propertyId, byte[] propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a generic property by transporting binary data through the API
        /// </summary>
        bool WritePropertyRaw(uint deviceInstanceNr, String address, BACnet_ObjectType.EnumChoice objectType, uint objectInstance, uint propertyId, byte[] propertyValue, byte? priority = null, uint? propertyArrayIndex = null);

        /// <summary>
        /// Writes a request to write multiple properties and transports binary data through the API
        /// </summary>
        bool WritePropertyMultipleRaw(string address, List<WritePropertyMultipleRawRequest> wpmRequest);

        /// <summary>
        /// manually set the priority array to a NULL value, e.g. to remove temperature override
        /// </summary>
        bool ReleasePriority(string deviceIpAddress, BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice propertyId, byte priority);

        /// <summary>
        /// manually set the priority array to a NULL value, e.g. to remove temperature override
        /// </summary>
        bool ReleasePriority(string deviceIpAddress, uint objectType, uint objectInstanceNr, uint propertyId, byte priority);

        /// <summary>
        /// Configures a controller to use BACnet time master broadcasts
        /// </summary>
        void SynchronizeUtcTime(string deviceIpAddress);
        
        /// <summary>
        /// Restart the device.
        /// </summary>
        /// <param name="deviceIpAddress">IP-Address of the device.</param>
        /// <param name="deviceInstanceNr">Device instance number.</param>
        /// <param name="contextHdl">Context handle to restart with; if null a new context will be opened.</param>
        /// <param name="createRestorePoint">Create restore point before restart; if null no restore point will be created.</param>
        /// <returns><c>true</c> if operation was successful; otherwise <c>false</c></returns>
        bool RestartDevice(string deviceIpAddress, uint deviceInstanceNr, int? contextHdl=null, bool? createRestorePoint=null);

        /// <summary>
        /// Change the network settings of a device.
        /// </summary>
        /// <param name="deviceIpAddress">IP address of the device.</param>
        /// <param name="deviceInstanceNr">Device instance number of the device.</param>
        /// <param name="networkSettings">New network settings.</param>
        /// <param name="username">Username to authenticate for the call.</param>
        /// <param name="password">Plain text password of the user.</param>
        /// <returns><c>true</c> if operation was successful; otherwise <c>false</c></returns>
        bool ChangeNetworkSettings(
            string deviceIpAddress,
            uint deviceInstanceNr,
            NetworkSettings networkSettings,
            string username = null,
            string password = null);
    }
}
