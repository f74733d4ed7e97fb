using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace BACnetDataModel.Stack.Lpdu {
    /// <summary>
    /// This is a struct, so reading an entry from a List or passing it by value copies it. Field
    /// changes made through such a copy do not reach the stored entry; index into an array to
    /// change it in place.
    /// </summary>
    public struct BACnetBdtEntry {
        /// BACnet Octet String: identifies the address of the BBMD's peer BACnet/IP device 
        public BACnet_OctetString AddressBbmd;
        /// BACnet Octet String: identifies the address of the peer BBMD's Subnet mask
        public BACnet_OctetString SubnetMask;
        /// Tag to identify peer
        public Address peerBbmdAddress;
    }

    /// <summary>
    /// Both times are ushort, so neither can be above 65535. As a struct, an entry read from a
    /// collection is a copy, and decrementing RemainingTime on it does not update the table.
    /// </summary>
    public struct BACnetFdtEntry {
        /// BACnet Octet String: identifies the IP address and UDP port on which the service requests are received from this registrant
        public BACnet_OctetString AddressFd;
        /// Remaining time for this registrant on the Foreign Device Table until its entry is removed
        public ushort RemainingTime;
        /// Lifetime specified at the time of registration (string)
        public ushort TimeToLive;
        /// Tag to identify peer
        public Address peerBbmdAddress;
    }

    //========================================================================
    //
    // BACnet BVLC Result Code (enumeration)
    //
    public enum BACnet_BvlcResultCode : ushort {
        /// <summary>
        /// The explicit ushort values let a received 16-bit code be cast straight to this type.
        /// Casting a code that is not listed does not fail: it yields a value that matches none of
        /// the named members.
        /// </summary>
        Success = 0x0000,
        WriteBroadcastDistributionTableNak = 0x0010,
        ReadBroadcastDistributionTableNak = 0x0020,
        RegisterForeignDeviceNak = 0x0030,
        ReadForeignDeviceTableNak = 0x0040,
        DeleteForeignDeviceTableEntryNak = 0x0050,
        DistributeBroadcastToNetworkNak = 0x0060,
    };

    public enum DisconnectReason {
        InvalidPassword,
        DisconnectFromPeer,
        InactivityTimeout,
        ConnectionLoss,
        // a stop requested locally (shutdown), not a failure
        Normal
    }

    /// <summary>
    /// The values are fixed explicitly (0, 1, 2), so stored numbers keep their meaning even if
    /// members are reordered.
    /// </summary>
    public enum DnetStatus {
        Learned     = 0,
        Configured  = 1,
        Unconfigured =2
    }
    /// <summary>
    /// The result code is nullable, so null is a separate case from Success (0x0000). Handlers
    /// should test HasValue before comparing with any member.
    /// </summary>
    public delegate void ExecuteDeleteForeignDeviceTableEntryAck(BACnet_BvlcResultCode? aResultCode);

    public delegate void ExecuteDistributeBroadcastToNetworkAck(BACnet_BvlcResultCode? aResultCode);

    /// <summary>
    /// The table arrives together with the result code. Handlers should check the code, and the
    /// array for null, before reading entries.
    /// </summary>
    public delegate void ExecuteReadBroadcastDistributionTableAck(BACnet_BvlcResultCode? aResultCode, BACnetBdtEntry[] aBdtEntries);

    public delegate void ExecuteReadForeignDistributionTableAck(BACnet_BvlcResultCode? aResultCode, BACnetFdtEntry[] aFdtEntries);

    public delegate void ExecuteWriteBroadcastDistributionTableAck(BACnet_BvlcResultCode? aResultCode);

    /// <summary>
    /// The BDT limit is int? and the FDT limit is uint?; null means no limit is set. Delete and
    /// Write return true only once the request has been started. The New* factories return LPDUs
    /// that carry their own ack event, which should be subscribed before the LPDU is sent.
    /// </summary>
    public interface IDataLayerBipService : IDataLayerService {
        event ExecuteDistributeBroadcastToNetworkAck OnExecuteDistributeBroadcastToNetworkAck;
        /// Delete foreign device entry (From Non-BBMD)
        /// <param name="aForeignDeviceAddress">Address of the foreign device as an 'Octet String'</param>
        /// <returns>True if the request was initiated successfuly</returns>
        bool DeleteForeignDeviceEntry(BACnet_OctetString aForeignDeviceAddress);
        /// Gets the address of the connected to BACnet/IP Broadcast Management Device (BBMD)
        BACnet_OctetString GetAddressBbmd();
        /// Gets max number of entries in BDT
        int? GetMaxEntriesBdt();
        /// Gets max number of entries in FDT
        uint? GetMaxEntriesFdt();
        /// Create new instance of Broadcast Distribution Table entries
        /// <param name="aAddressBbmd">BBMD Address to notify distribution to</param>
        /// <param name="aForeignDeviceAddress">Foreign Device Address to delete</param>
        /// <returns>Network Protocol Data Unit Data (LPDU)</returns>
        ILpduBipDataDeleteForeignDeviceTableEntryItf NewDeleteForeignDeviceTableEntry(BACnet_OctetString aAddressBbmd, BACnet_OctetString aForeignDeviceAddress);
        /// Create new instance Broadcast Distribution Read Table entries
        /// <param name="aAddressBbmd">BBMD Address to read Broadcast Distribution Table from</param>
        /// <returns>Network Protocol Data Unit Data (LPDU)</returns>
        ILpduBipDataReadBroadcastDistributionTableItf NewReadBroadcastDistributionTable(BACnet_OctetString aAddressBbmd);
        /// Create new instance Foreign Device Read Table entries
        /// <param name="aAddressBbmd">BBMD Address to read Foreign Device Table from</param>
        /// <returns>Network Protocol Data Unit Data (LPDU)</returns>
        ILpduBipDataReadForeignDeviceTableItf NewReadForeignDeviceTable(BACnet_OctetString aAddressBbmd);
        /// Create new instance Broadcast Distribution Table entries
        /// <param name="aAddressBbmd">BBMD Address to notify distribution to</param>
        /// <param name="aBdtEntries">Boadcast Distribution Table (BDT) entries to store</param>
        /// <returns>Network Protocol Data Unit Data (LPDU)</returns>
        ILpduBipDataWriteBroadcastDistributionTableItf NewWriteBroadcastDistributionTable(BACnet_OctetString aAddressBbmd, BACnetBdtEntry[] aBdtEntries);
        /// Read Broadcast Distribution Table from Connected BBMD
        /// <returns>The Broadcast Distribution Table entries</returns>
        BACnetBdtEntry[] ReadBroadcastDistributionTable();
        /// Read Foreign Device Table from Connected BBMD
        /// <returns>The Foreign Device Table entries</returns>
        BACnetFdtEntry[] ReadForeignDeviceTable();
        /// Sets max number of entries in BDT
        /// <param name="aMaxEntriesBdt">(optional) Max number of entries in Broadcast Distribution Table</param>
        void SetMaxEntriesBdt(int? aMaxEntriesBdt);
        /// Sets max number of entries in FDT
        /// <param name="aMaxEntriesFdt">(optional) Max number of entries in Foreign Device Table</param>
        void SetMaxEntriesFdt(uint? aMaxEntriesFdt);
        /// Writes Broadcast Distribution Table to Connected BBMD
        /// Must be able to be sent by devices that can also be the receiver.
        /// <param name="aBdtEntries">Array of Broadcast Distribution Table (BDT) entries to write</param>
        /// <returns>True if the request was initiated successfuly</returns>
        /// A write table fails if it is NOT sent by the BACnet Management Console implemtation
        bool WriteBroadcastDistributionTable(BACnetBdtEntry[] aBdtEntries);
    }
    /// <summary>
    /// MS/TP-over-UDP (BCL) port; it adds nothing to IDataLayerService.
    /// </summary>
    public interface IDataLayerBclService : IDataLayerService {
    }

    /// <summary>
    /// Virtual port; it adds nothing to IDataLayerService.
    /// </summary>
    public interface IDataLayerVirtualService : IDataLayerService {
    }

    /// <summary>
    /// Octet sizes of the B/IP address fields in BVLL messages.
    /// </summary>
    public enum AddressSize {
        SubnetMask = 4,
        Ipv4AndPort = 6
    }

    /// <summary>
    /// Octet counts of the BVLC header: the length field is two octets, the whole header four.
    /// </summary>
    public enum Bvlc_LengthOctets {
        Bvlc_OctetTwo = 2,
        Bvlc_OctetFour = 4
    }

    /// <summary>
    /// Timeouts are uint milliseconds. The destination address in ConnectRequest is a string, while
    /// every other address here is an octet string. aPassword is optional and may be null.
    /// </summary>
    public interface IDataLayerService {
        /// Request connection with the remote data link peer identified by the destination address
        /// <param name="aDestinationAddress">Destination address to connect to</param>
        /// <param name="aPassword">(optional) Password list to try to connect</param>
        void ConnectRequest(string aDestinationAddress, byte[] aPassword);
        /// Real Encoding at medium data link control sub layer according to the protocol reffenced by 
        /// its concrete subclass. This is also the location were data should be encrypted depending on security configuration.
        /// <param name="aOutgoingLpdu">LPDU data</param>
        FenreTecStatus DataRequest(ILpduDataItf aOutgoingLpdu);
        /// Disconnect technical layers from the remote data link peer
        /// <param name="aReason">Reason for termination</param>
        void DisconnectRequest(DisconnectReason aReason);
        /// Gets the client service
        ILpduClientItf GetClientLpdu();
        /// Gets the local broadcast address of medium as an octet string
        BACnet_OctetString GetLocalBroadcastMacAddress();
        /// Gets the local address of medium as an octet string
        BACnet_OctetString GetLocalMacAddress();
        /// Gets the remote endpoint peer if in use, as an octet string
        BACnet_OctetString GetPeerMacAddress();
        /// Gets the tiemout delay before communication fails
        uint GetTimeout();
        /// Create new instance of LPDU data
        /// <param name="aPeerAddress">Peer address as an octet string</param>
        /// <returns>Network Protocol Data Unit Data (LPDU)</returns>
        ILpduDataItf NewOutgoingLpdu(BACnet_OctetString aPeerAddress);
        /// Adds the local BACnet device to the BACnet scope
        /// <param name="aLocalDevice">Local device</param>
        void RegisterLocalDevice(AbstractLocalDevice aLocalDevice);
        /// Sets the tiemout delay before communication fails
        /// <param name="aTimeout">Timeout in milliseconds</param>
        void SetTimeout(uint aTimeout);
        /// Start the module
        void Start();
        /// Stop the module
        void Stop();
        //-------------------------- port config ---------------------
        BACnet_DataLink GetConfiguration();
        /// <summary>
        /// outData is passed by ref, so the caller must assign it before the call.
        /// </summary>
        FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData);
        System.Net.IPAddress GetIpSubnetMask();
        void SetConfiguration(BACnet_DataLink dlData);
        /// <summary>
        /// Returns a bool, so callers can tell whether the status was applied.
        /// </summary>
        bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus);
    }

    /// <summary>
    /// ConnectIndication returns a bool, which lets the client accept or refuse the peer's
    /// connection based on aPassword.
    /// </summary>
    public interface ILpduBclDriverClientItf {
        /// Indication to the operator that communication channels have been established
        /// with the remote device
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aStatus">The connection state of the data layer</param>
        void ConnectConfirm(IDataLayerService aLpduService, bool aStatus);
        /// Indication to the operator that a connection request has been received
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aPassword">peer authentication infomation</param>
        bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword);
        /// Indication to the operator of incoming data
        /// Eg. [Client->Outgoing->]<-[Lpdu<-Datalink<-Physical]<-Incoming<-
        /// <param name="aIncomingLpdu">Incoming data over the physical medium</param>
        void DataIndication(ILpduDataItf aIncomingLpdu);
        /// Confirmation by the provider that a disconection request has been completed
        /// <param name="aLpduService">LPDU service with the data</param>
        void DisconnectConfirm(IDataLayerService aLpduService);
        /// Indication by the provider that it has terminated the data link connection
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aReason">Reason for termination</param>
        void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason);
        /// Create new incoming instance of LPDU data
        /// <param name="aPeerAddress">Peer address (used with BACnet MSTP LPDU, use NULL when not needed)</param>
        /// <param name="aDestMac">Peer destination address (used with BACnet MSTP LPDU, use NULL when not needed)</param>
        /// <param name="aControl">Peer control information (used with BACnet MSTP LPDU, use NULL when not needed)</param>
        /// <param name="aBuffer">LPDU payload data</param>
        /// <returns>Incoming LPDU data</returns>
        ILpduDataItf NewIncomingLpdu(BACnet_OctetString aPeerAddress, byte aDestMac,
            byte aControl, BACnet_Buffer aBuffer);
    }
    
    /// <summary>
    /// Carries the ack event for this one request; subscribe before the LPDU is sent.
    /// </summary>
    public interface ILpduBipDataDeleteForeignDeviceTableEntryItf : ILpduDataItf {
        event ExecuteDeleteForeignDeviceTableEntryAck OnExecuteDeleteForeignDeviceEntryAck;
    }

    public interface ILpduBipDataReadBroadcastDistributionTableItf : ILpduDataItf {
        event ExecuteReadBroadcastDistributionTableAck OnExecuteReadBroadcastDistributionTableAck;
    }
    
    public interface ILpduBipDataReadForeignDeviceTableItf : ILpduDataItf {
        event ExecuteReadForeignDistributionTableAck OnExecuteReadForeignDistributionTableAck;
    }
    
    public interface ILpduBipDataWriteBroadcastDistributionTableItf : ILpduDataItf {
        event ExecuteWriteBroadcastDistributionTableAck OnExecuteWriteBroadcastDistributionTableAck;
    }

    /// <summary>
    /// Same connection callbacks as the BCL variant. Only NewIncomingLpdu differs, taking a
    /// broadcast flag in place of the destination MAC and control bytes.
    /// </summary>
    public interface ILpduBipDriverClientItf {
        /// Indication to the operator that communication channels have been established
        /// with the remote device
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aStatus">The connection state of the data layer</param>
        void ConnectConfirm(IDataLayerService aLpduService, bool aStatus);
        /// Indication to the operator that a connection request has been received
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aPassword">peer authentication infomation</param>
        bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword);
        /// Indication to the operator of incoming data
        /// Eg. [Client->Outgoing->]<-[Lpdu<-Datalink<-Physical]<-Incoming<-
        /// <param name="aIncomingLpdu">Incoming data over the physical medium</param>
        void DataIndication(ILpduDataItf aIncomingLpdu);
        /// Confirmation by the provider that a disconection request has been completed
        /// <param name="aLpduService">LPDU service with the data</param>
        void DisconnectConfirm(IDataLayerService aLpduService);
        /// Indication by the provider that it has terminated the data link connection
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aReason">Reason for termination</param>
        void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason);
        /// Create new incoming instance of LPDU data
        /// <param name="aPeerMacAddress">Peer address (used with BACnet MSTP LPDU, use NULL when not needed)</param>
        /// <param name="aBroadcast">Boolean to determine if message is broadcast</param>
        /// <param name="aIncomingBuffer">LPDU payload data</param>
        ILpduDataItf NewIncomingLpdu(BACnet_OctetString aPeerMacAddress, bool aBroadcast, BACnet_Buffer aIncomingBuffer);
    }

    /// <summary>
    /// Every send and query is addressed by port identifier. NewOutgoingLpdu returns null for a
    /// port that is not local, so check for null before sending on it.
    /// </summary>
    public interface ILpduClientItf {
        /// Indication by the LPDU service that a data link packet has arrived (commonly by some medium receiver thread)
        /// <param name="aIncomingLpdu">Incoming data over the physical medium</param>
        void DataIndication(ILpduDataItf aIncomingLpdu);
        /// Real Encoding at medium data link control sub layer according to the protocol reffenced by its concrete subclass
        /// It is the North-bound-interface from the use of the medium from the protocol channels (NPDU)
        /// <param name="portId">outgoing port identifier</param>
        /// <param name="aOutgoingLpdu">LPDU data</param>
        FenreTecStatus DataRequest(BACnet_Unsigned8 portId, ILpduDataItf aOutgoingLpdu);
        /// Start the module
        void Start();
        /// Stop the module
        void Stop();
        /// Add the data link port(s) configuration
        void SetConfiguration(List<BACnet_DataLink> dlConfList);
        /// Gets a data link port configuration
        BACnet_DataLink GetConfiguration(BACnet_Unsigned8 port);
        /// Adds the local BACnet device to the BACnet scope
        /// <param name="aLocalDevice">Local device</param>
        void RegisterLocalDevice(AbstractLocalDevice aLocalDevice);
        bool IsNetLocal(BACnet_Unsigned16 net);
        bool IsPortConcealed(BACnet_Unsigned8 portId);
        /// <summary>
        /// The default of false is compiled into each call site. Changing it later only affects
        /// callers once they are recompiled.
        /// </summary>
        List<BACnet_Unsigned8> GetLocalPortList(bool wantEnabled = false);
        bool IsPortIdLocal(BACnet_Unsigned8 portId);
        bool UpdateDnetStatus(BACnet_Unsigned8 portId, ushort dnet, DnetStatus dnetStatus);
        /// Create new instance of LPDU data
        /// <param name="portId">port identifier</param>
        /// <param name="aPeerAddress">Peer address as an octet string</param>
        /// <returns>Network Protocol Data Unit Data (LPDU) or null if not local port</returns>
        ILpduDataItf NewOutgoingLpdu(BACnet_Unsigned8 portId, BACnet_OctetString macAddress);

        /// <summary>
        /// outData is passed by ref, so the caller must assign it before the call.
        /// </summary>
        FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData);
        void IndicateReceptionRequest();
        /// <summary>
        /// Returns an int result to the caller.
        /// </summary>
        int ProcessReceive();
    }

    /// <summary>
    /// SetLoopback has no counterpart in this interface for clearing the mark. Once set, IsLoopback
    /// stays true for the life of the instance as far as this contract goes.
    /// </summary>
    public interface ILpduDataItf {
        /// Gets the octet buffer of the service data unit
        BACnet_Buffer GetBuffer();
        /// Gets the port of destination in case of passing through port
        BACnet_Unsigned8 GetPortId();
        /// Gets the destination Network number
        BACnet_Unsigned16 GetDnet();
        /// Gets the local service access point identifier
        BACnet_OctetString GetLocalAddress();
        /// Gets the remote service access point identifier
        BACnet_OctetString GetPeerMacAddress();
        /// Gets the link layer service
        IDataLayerService GetServiceLpdu();
        /// Gets LPDU tag
        object GetTag();
        /// Gets true if visibility was with broadcast
        bool IsBroadcast();
        /// Gets indication on if data passed passed down transport and up transport from same module
        bool IsLoopback();
        /// Create new instance of LPDU data from the same data link module
        ILpduDataItf NewOutgoingLpdu();
        /// Marks the packet as loopback i.e. the packet has passed service layer and down transport, now passing up transport
        void SetLoopback();
        /// Sets LPDU tag (Any objct Instance or String)
        void SetTag(Object aObject);
        
        /// <summary>
        /// This is separate from GetPortId, which is the destination port. This value is the port
        /// the data arrived on.
        /// </summary>
        BACnet_Unsigned8 GetInPortLpdu();
    }

    /// <summary>
    /// NewIncomingLpdu takes no arguments, unlike the BCL and BIP driver clients, so a virtual link
    /// has no peer MAC or buffer to pass in.
    /// </summary>
    public interface ILpduVirtualDriverClientItf {
        /// Indication to the operator that communication channels have been established
        /// with the remote device
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aStatus">The connection state of the data layer</param>
        void ConnectConfirm(IDataLayerService aLpduService, bool aStatus);
        /// Indication to the operator that a connection request has been received
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aPassword">peer authentication infomation</param>
        bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword);
        /// Indication to the operator of incoming data
        /// Eg. [Client->Outgoing->]<-[Lpdu<-Datalink<-Physical]<-Incoming<-
        /// <param name="aIncomingLpdu">Incoming data over the physical medium</param>
        void DataIndication(ILpduDataItf aIncomingLpdu);
        /// Confirmation by the provider that a disconection request has been completed
        /// <param name="aLpduService">LPDU service with the data</param>
        void DisconnectConfirm(IDataLayerService aLpduService);
        /// Indication by the provider that it has terminated the data link connection
        /// <param name="aLpduService">LPDU service with the data</param>
        /// <param name="aReason">Reason for termination</param>
        void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason);
        /// Create new incoming instance of LPDU data
        ILpduDataItf NewIncomingLpdu();
    }

    //security

    /*  NOTES:
     *  SecurityWrapper is used as in incoming and outgoing messages, outgoing may differ in destination IP address as when i.e. messages that are not
     *  sent to peers (broadcast messages are sent to different destinaion from the Master Key, for security messages are assemble and send using 
     *  the same address.
     *  
     *  SecurityPolicyProvider interface must be implemented by the environment of use, The BACstack will only use this interface if present.
     *  
     */

    public enum PortStatus {
        /// <summary>
        /// No values are given explicitly, so Disconnected is 0 through FdConnectionFailed at 4.
        /// Inserting a member renumbers the members after it.
        /// </summary>
        Disconnected,
        Connected,
        PortBindFailed, 
        PortInProgress, 
        FdConnectionFailed,
        // the port is setting up its foreign-device registration and carries no data yet
        FdRegistering
    };

    /// <summary>
    /// Has the same parameters as ISecureApduClientItf.SecurityErrorIndication, so that method can
    /// be subscribed to this event directly.
    /// </summary>
    public delegate void SecurityErrorEventHandler(BACnet_SecurityWrapper aSecurityWrapper, bool aPeerMessage, BACnet_SecurityWrapperServiceDataSecurityResponse aSecurityResponse);

    /// <summary>
    /// DecodeSignature and EncodeSignature take the offset at which the security wrapper starts in
    /// the buffer. Per its parameter comment, EncodeSignature is computed over the serialized
    /// stream, so the header and payload must already be in the buffer when it is called.
    /// </summary>
    public interface ISecureLpduClientItf:ILpduClientItf {
        /// Decode Security Wrapper Header serialized in buffer
        /// <param name="aOutgoingSecurityWrapper">Security Wrapper deserialized data</param>
        /// <param name="aBuffer">Octect Buffer with the data to be de-serialized</param>
        void DecodeSecurityHeader(BACnet_SecurityWrapper aOutgoingSecurityWrapper, BACnet_Buffer aBuffer);

        /// Process the message integrity signature
        /// <param name="aOutgoingSecurityWrapper">Security Wrapper deserialized data</param>
        /// <param name="aSiagntureBuffer">Octect Buffer with the incoming Digiotal Signature Packet</param>
        /// <param name="aSecurityWrapperOffset">Offset of the unprocessed stright from the incoming the message</param>
        BACnet_SecurityResponseCode.EnumChoice DecodeSignature(BACnet_SecurityWrapper aOutgoingSecurityWrapper, 
            BACnet_Buffer aSiagntureBuffer, int aSecurityWrapperOffset);

        /// Encode Security Wrapper Header to be serialized in buffer
        /// <param name="aSecurityWrapper">Security Wrapper deserialized data</param>
        /// <param name="aBuffer">The Octect Buffer with the data to be serialized into</param>
        void EncodeSecurityHeader(BACnet_SecurityWrapper aOutgoingSecurityWrapper, BACnet_Buffer aBuffer);

        /// Encode the message integrity signature with the message
        /// <param name="aOutgoingSecurityWrapper">Security Wrapper deserialized data</param>
        /// <param name="aBuffer">The serialized data stream to calculate the signature of</param>
        void EncodeSignature(BACnet_SecurityWrapper aOutgoingSecurityWrapper, BACnet_Buffer aBuffer, int aSecurityWrapperOffset);

        /// Create new incoming security wrapper
        BACnet_SecurityWrapper NewIncomingSecurityWrapper();
        /// Create new outgoing security wrapper
        BACnet_SecurityWrapper NewOutgoingSecurityWrapper(BACnet_OctetString aPeerMacAddress, uint? aPeerDeviceInstance);
        /// Create new outgoing security response npdu 
        INpduDataItf NewSecurityResponse(BACnet_OctetString aPeerMacAddress, 
            BACnet_SecurityWrapper aIncomingSecurityWrapper);
        /// Secure Encoding at medium data link control sub layer according to the protocol reffenced by its concrete subclass
        /// It is the North-bound-interface from the use of the medium from the protocol channels (NPDU)
        /// <param name="aSecureNpdu">Network Layer Protocol Data Unit to be secured</param>
        void SecureDataRequest(INpduDataItf aOutgoingSecureNpdu);
    }

    /// <summary>
    /// Security failures are reported through OnExecuteSecurityError, not as a return value from
    /// DataRequest.
    /// </summary>
    public interface ISecureLpduServiceItf: IDataLayerService {
        /// Occurs when a BACnet Security Error (Error causing discard of message as a result of failure to secure) has occurred.
        event SecurityErrorEventHandler OnExecuteSecurityError;
        /// Gets the BACnet security wrapper from the lpdu
        /// <param name="aRequestLpdu">Network Layer Protocol Data Unit</param>
        /// <returns>An instance of security wrapper class</returns>
        BACnet_SecurityWrapper GetBACnetSecurityWrapper(ILpduDataItf aRequestLpdu);
    }
}
