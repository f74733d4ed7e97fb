using System.Collections.Generic;

namespace BACnetDataModel.Stack.Npdu {
    /// <summary>
    /// SetConfiguration replaces the existing configuration. Anything not carried in the new
    /// StackConfiguration is not kept.
    /// </summary>
    public interface INetworkLayerService {
        /// Adds the local BACnet device to the BACnet scope
        /// <param name="aLocalDevice">Local device</param>
        void SetLocalDevice(AbstractLocalDevice aLocalDevice);
        /// Start the module
        void Start();
        /// Stop the module
        void Stop();
        /// Gets the local routers source address
        BACnet_Address GetLocalAddress();
        /// Gets the local routers network number
        BACnet_Unsigned16 GetLocalNetworkNumber();
        /// Real Encoding at medium data link control sub layer according to the protocol reffenced by its concrete subclass
        /// It is the North-bound-interface from the use of the medium from the protocol channels (NPDU)
        /// <param name="aOutgoingNpdu">Network Protocol Data Unit</param>
        FenreTecStatus DataRequest(INpduDataItf aOutgoingNpdu);
        /// Create new instance of NPDU data
        /// <param name="aPeerAddress">Peer address</param>
        /// <returns>Network Protocol Data Unit Data (NPDU)</returns>
        INpduDataItf NewOutgoingNpdu(BACnet_Address aPeerAddress);
        /// Create new instance of NPDU data
        /// <param name="aSourceAddress">Local and Secure source address</param>
        /// <param name="aPeerAddress">Peer address</param>
        /// <returns>Network Protocol Data Unit Data (NPDU)</returns>
        INpduDataItf NewOutgoingNpdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress);
        /// Indication by the physical medium that a packet has arrived (commonly by some medium receiver thread)
        void IndicateReceptionRequest();
        /// <summary>
        /// Returns an int result to the caller.
        /// </summary>
        int ProcessReceive();
        /// Sets the configuration of the Stack.
        /// This method override existing configuration.
        void SetConfiguration(StackConfiguration stackConfiguration);
        /// Gets the configuration of the Stack.
        StackConfiguration GetConfiguration();
        /// Provide extended services not provided by Stack interface
        FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData);
    }

    public interface INpduClientItf {
        /// Indication by the NPDU service that a data link packet has arrived (commonly by some medium receiver thread)
        /// <param name="aIncomingNpdu">Incoming data over the physical medium</param>
        void DataIndication(INpduDataItf aIncomingNpdu);
        /// Indiacation to client that the physical medium is ready to receive data (useful to check if medium is in use)
        void IndicateReception();
    }

    /// <summary>
    /// Byte-sized, with AlgorithmAesMd5 at 0 and AlgorithmAesSha256 at 1.
    /// </summary>
    public enum BACnet_Algorithm : byte {
        AlgorithmAesMd5 = 0,
        AlgorithmAesSha256
    };

    /// <summary>
    /// Numbering starts at DeviceMaster = 1 and runs to UserAuthentication = 5, so
    /// default(BACnet_KeyNumber) is 0 and matches no member.
    /// </summary>
    public enum BACnet_KeyNumber {
        DeviceMaster = 1,
        Distribution,
        Installation,
        GeneralNetworkAccess,
        UserAuthentication
    };

    /// <summary>
    /// Byte-sized values 0 to 2. Ignorable is 0, so it is also the default value.
    /// </summary>
    public enum BACnet_ResponseAction : byte {
        Ignorable = 0,
        SilentlyIgnorable,
        NotIgnorable
    };

    //securtity
    public enum BACnet_SecureNetworkMessageType : byte {
        /// <summary>
        /// Numbering starts at 10, giving NlmChallengeRequest = 10 through NlmSetMasterKey = 17.
        /// Inserting a member shifts every later value.
        /// </summary>
        NlmChallengeRequest = 10,
        NlmSecurityPayload,
        NlmSecurityResponse,
        NlmRequestKeyUpdate,
        NlmUpdateKeySet,
        NlmUpdateDistributionKey,
        NlmRequestMasterKey,
        NlmSetMasterKey
    }
    //eof security
}
