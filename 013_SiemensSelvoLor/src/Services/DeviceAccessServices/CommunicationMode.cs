namespace Siemens.SelvoLor.Services.DeviceAccessServices
{
    /// <summary>
    /// Represents the communication modes to make communication to devices 
    /// </summary>
    public enum CommunicationMode
    {
        /// <summary>
        /// The communication link would be established via H7CAL means.
        /// </summary>
        H7Cal,
        /// <summary>
        /// The communication link would be established via direct connection mechanism
        /// </summary>
        Direct
    }

    /// <summary>
    /// It tells the status of PreConfigure Check
    /// </summary>
    public enum ConfigureStatus
    {
        /// <summary>
        /// OK is 0, so an unset ConfigureStatus reads as OK. H7CALCONNECTION is 2 here but 1 in
        /// ConnectionStatus, so the two enums cannot be mapped by casting the number.
        /// </summary>
        OK = 0,
        DUPINSTANCE = 1,
        H7CALCONNECTION = 2,
        IPNOTINRANGE = 3,
        IPASSIGNEDTONIC = 4,
        IPINUSE = 5,
        INVALIDADDRESS = 6,
        UDPNOTMATCH = 7,
        DIFFSERIALNUM = 8,
        /// <summary>
        /// This is the only member with the same name and value, 9, in both ConfigureStatus and
        /// ConnectionStatus.
        /// </summary>
        NETWORKNUMBERUNREACHABLE = 9,
        DUPMACADDRESS =10,
        DEVICEIDENTITYMISSMATCH = 11,
        DeviceIsNotOnlineAndInDiagnosticsMode = 12,
        FailedToLoadSettings = 13,
        MSTPNetworkIdentificationNeedUpdate = 14,
        NetworkIdentificationNeedUpdate = 15
    }

    /// <summary>
    /// It tells the Port which it can be connected
    /// </summary>
    public enum ConnectionPort
    {
        /// <summary>
        /// None is 0, the value of an unset ConnectionPort.
        /// </summary>
        None = 0,
        Ethernet = 1,
        Usb = 2,
        RoomUnit = 3,
        Cloud = 4
    }

    /// <summary>
    /// It tells the status of network connection
    /// </summary>
    public enum ConnectionStatus
    {
        CONNECTIONOK = 0,
        H7CALCONNECTION = 1,
        FENSAREXNotConfigured = 2,
        NICNotConnected = 3,
        IPAddressNotFound = 4,
        /// <summary>
        /// Although its name says success, this value is 5, so a test against 0 or CONNECTIONOK
        /// does not include it.
        /// </summary>
        BBSNICStatusSuccess = 5,
        DICPClientIsNull = 6,
        InitBACstacExists = 7,
        InitBACstacError = 8,
        NETWORKNUMBERUNREACHABLE = 9,
        Failed = 10,
        ExceptionOccured = 11,
        NetworkAdapterNotExisted = 12,
        BacnetUnitNumberNotExisted = 13,
        BACnetCommError = 14
    }

    /// <summary>
    /// It represent the connection type that we can use to connect to device
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// None is 0, the value of an unset ConnectionType.
        /// </summary>
        None = 0,
        ConnectionTypeIP = 1,
        ConnectionTypeBACnet = 2,
        ConnectionTypeKNX = 3,
        ConnectionTypePTP = 4,
        ConnectionTypeWLAN = 5,
        TCPIP_S = 6,
        BMS666 = 7,
        PAE = 8,
        NIC = 9,
        Simulator = 10,
        Controller = 11,
        PC = 12,
        Mobile = 13,
        Connection_ObjectModel = 14,
        Mstp = 15,
        Mstp485 = 16,
        ConnectionTypeUSB = 17,
    }

    /// <summary>
    /// Represents the validation of objects using the device
    /// </summary>
    public interface IValidateOnline
    {
        /// <summary>
        /// Validates the network connection.
        /// </summary>
        /// <returns></returns>
        ConnectionStatus ValidateNetworkConnection(System.Collections.Generic.IDictionary<string, string> setting);
        /// <summary>
        /// Determines whether [is pre configure check valid for] [the specified device identifier].
        /// </summary>
        /// <param name="deviceInfo">The network element information.</param>
        /// <param name="connectionType">The connection type.</param>
        /// <param name="isUSBMSTPlocalDevice">if set to <c>true</c> [is USBMSTPlocal device].</param>
        /// <param name="isBACnetIPused">if set to <c>true</c> [is BACnet ip used].</param>
        /// <param name="checkForDeviceReplacment"></param>
        /// <returns></returns>
        ConfigureStatus PreConfigureCheck(DeviceInfo deviceInfo, ConnectionType connectionType, bool isUSBMSTPlocalDevice, bool isBACnetIPused, bool checkForDeviceReplacment);

        /// <summary>
        /// Validates the service of the BACnet connection.
        /// </summary>
        /// <returns></returns>
        ConnectionStatus ValidateBACnetServiceConnection();

        /// <summary>
        /// get preload check information  
        /// </summary>
        /// <param name="offlineDeviceInfo">offline device information</param>
        /// <param name="onlineDeviceInfo">online device information</param>
        /// <returns>preload check information</returns>
        PreloadStatus PreloadCheck(LoadCheckDeviceInfo offlineDeviceInfo, LoadCheckDeviceInfo onlineDeviceInfo);

        /// <summary>
        /// Gets the network number list.
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.IList<int> GetNetworkNumberList();
    }

    /// <summary>
    /// It tells the status of Preload verificaion
    /// </summary>
    public enum PreloadStatus
    {
        /// <summary>
        /// OK is 0 and every other member, TOCANCEL included, is nonzero; values run from 0 to 22
        /// without gaps.
        /// </summary>
        OK                              = 0,
        GETDEVICEINFOFAILED             = 1,
        DIFFERENTSVS                    = 2,
        DIFFERENTMODELNAME              = 3,
        DIFFERENTSERIALNUMBER           = 4,
        UNCONFIGUREDDEVICE              = 5,
        DIFFAPPTYPE                     = 6,
        DIFFAPPUNIT                     = 7,
        NEWERONLINEAPPVERSION           = 8,
        DIFFTEMPLATE                    = 9,
        DIFFTEMPLATEVERSION             = 10,
        INVALIDAPPLICATIONID            = 11,
        DIFFBAUDRATE                    = 12,
        FAILED                          = 13,
        DIFFINSTANCENUMBER              = 14,
        TOCANCEL                        = 15,
        GETDEVICEGUIDFAILED             = 16,
        MINORVERSIONCOMPATIBILITYFAILED = 17,
        DIFFAPPSOFTWARE                 = 18,
        TEMPLATENOTFOUND                = 19,
        MATCHINGDEVICENOTFOUND          = 20,
        ONLINECONFIGURATIONCHANGED      = 21,
        DEVICEIDENTIFIERMISSMATCH       = 22
    }

    /// <summary>
    /// Support TransportType
    /// </summary>
    [System.Serializable]
    public enum TransportType
    {
        /// <summary>
        /// UDP is 0, so an unset TransportType reads as UDP because there is no None member. The
        /// enum is serializable, so stored numbers depend on these values.
        /// </summary>
        TransportTypeUDP       = 0,
        TransportTypeHttpClient= 1,
        TransportTypeBACnetUPT = 2,
        TransportTypeBACnetCPT = 3,
        TransportTypeKNX       = 4,
        TransportTypeBACnet    = 5,
        TransportTypeH1        = 6,
        Direct                 = 7,
        Ethernet               = 8,
        CAN                    = 9,
        BACnetMstp             = 10,
        ConnectionMSTPV6       = 11,
        ConnectionV0           = 12,
        TCP                    = 13,
        USB                    = 14,
    }
};
