using BACnetDataModel.Stack.Npdu;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;

namespace BACnetDataModel.Stack.Apdu {
    /// <summary>
    /// Services are registered and looked up by string name, for example
    /// 'TimeSynchronizationRequest'. A misspelled name is not caught at compile time. The enable
    /// flag in the Set methods lets a registered service be switched off without removing it.
    /// </summary>
    public interface IApplicationLayerService {
        /// <summary>
        /// The four OnInitiate events are also declared on IInitiateConfirmedService. A class
        /// implementing both interfaces serves them with one set of events unless it implements
        /// them explicitly.
        /// </summary>
        event EventHandler OnExecuteConfirmedServiceAbort;
        event EventHandler OnExecuteConfirmedServiceRequest;
        event EventHandler OnExecuteUnconfirmedServiceRequest;
        event EventHandler OnInitiateConfirmedServiceAbort;
        event EventHandler OnInitiateConfirmedServiceAck;
        event EventHandler OnInitiateConfirmedServiceNak;
        event EventHandler OnInitiateConfirmedServiceReject;

        /// Event list for execution of unconfirmed client services
        EventHandlerList Events { get; }
        /// Aborts outgoing request
        /// <param name="aOutgoingApdu">Outgoing request</param>
        /// <param name="aAbortReason">Reason for aborting request</param>
        void AbortRequestClient(ApduOutgoingData aOutgoingApdu, BACnet_AbortReason.EnumChoice aAbortReason);
        /// Aborts incoming request
        /// <param name="aIncomingApdu">Incoming request</param>
        /// <param name="aAbortReason">Reason for aborting request</param>
        void AbortRequestServer(ApduIncomingData aIncomingApdu, BACnet_AbortReason.EnumChoice aAbortReason);
        /// Service Primitive - Request for initiating confirmed APDU from client to server peer
        /// <param name="aOutgoingApdu">Outgoing APDU data</param>
        /// <param name="aCallback">Interface implemented by client service</param>
        void ConfirmedServiceRequest(ApduOutgoingData aOutgoingApdu, IClientInitiateConfirmedService aCallback);
        /// Service Primitive - Initiate generic response from a server to a client peer according to service instance
        /// <param name="aIncomingApdu">Context of the received service primitive</param>
        /// <param name="aConfirmedServiceAck">Response</param>
        void ConfirmedServiceResponseComplexAck(ApduIncomingData aIncomingApdu, BACnet_ConfirmedServiceAck aConfirmedServiceAck);
        /// Service Primitive - Initiate generic error response from a server to a client peer according to service instance
        /// <param name="aIncomingApdu">Context of the received service primitive</param>
        /// <param name="aError">Error to return as BACnet error</param>
        void ConfirmedServiceResponseNak(ApduIncomingData aIncomingApdu, BACnetErrors aError);
        /// Service Primitive - Initiate simple (no payload) response from a server to a client peer according to service instance
        /// <param name="aIncomingApdu">Context of the received service primitive</param>
        void ConfirmedServiceResponseSimpleAck(ApduIncomingData aIncomingApdu);
        /// Get confirmed service instance to execute
        /// <param name="aConfirmedService">Service name eg. 'AtomicwriteFileResponse'</param>
        /// <returns>Confirmed service instance</returns>
        IClientExecuteConfirmedService GetExecuteConfirmedService(string aConfirmedService);
        /// Get unconfirmed service instance to execute
        /// <param name="aUnconfirmedService">Service name eg. 'TimeSynchronizationRequest'</param>
        /// <returns>Unconfirmed service instance</returns>
        IClientExecuteUnconfirmedService GetExecuteUnconfirmedService(string aUnconfirmedService);
        /// Get the local address
        BACnet_Address GetLocalAddress();
        /// Get the local device
        AbstractLocalDevice GetLocalDevice();
        /// Gets the service of the Network Protocol Data Unit
        INetworkLayerService GetServiceNpdu();
        /// Create new outgoing request instance
        /// <param name="aDestinationAddress">Peer simple address</param>
        /// <param name="aServiceChoice/param>Choice of unconfirmed service</param>
        /// <returns>Intance of outgoing request</returns>
        ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice);
        /// Create new outgoing request instance
        /// <param name="aSourceAddress">Source address</param>
        /// <param name="aDestinationAddress">Peer address</param>
        /// <param name="aServiceChoice/param>Choice of unconfirmed service</param>
        /// <returns>Intance of outgoing request</returns>
        ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice);
        /// Notify the event handler instance of service completion
        /// <param name="aKey">Key of the event handler</param>
        /// <param name="aRequest">Outgoing request</param>
        bool NotifyEventHandler(object aKey, ApduOutgoingData aRequest);
        /// Notify the event handler instance of service completion
        /// <param name="aKey">Key of the event handler</param>
        /// <param name="aRequest">Incoming request</param>
        bool NotifyEventHandler(object aKey, ApduIncomingData aRequest);
        /// Rejects the specified outgoing or incoming request
        /// <param name="aIncomingApdu">Incoming request</param>
        /// <param name="aRejectReason">Reason for rejecting request</param>
        void RejectRequest(ApduIncomingData aIncomingApdu, BACnet_RejectReason.EnumChoice aRejectReason);
        /// Set confirmed service instance to execute
        /// <param name="aConfirmedService">Service name eg. 'AtomicwriteFileResponse'</param>
        /// <param name="aConfirmedServiceInterface">Confirmed service interface</param>
        /// <param name="aEnableDisable">True if enabled</param>
        void SetExecuteConfirmedService(string aConfirmedService, IClientExecuteConfirmedService aConfirmedServiceInterface, bool aEnableDisable);
        /// Set unconfirmed service instance to execute
        /// <param name="aUnconfirmedService">Service name eg. 'TimeSynchronizationRequest'</param>
        /// <param name="aUnconfirmedServiceInterface">Unconfirmed service interface</param>
        /// <param name="aEnableDisable">True if enabled</param>
        void SetExecuteUnconfirmedService(string aUnconfirmedService, IClientExecuteUnconfirmedService aUnconfirmedServiceInterface, bool aEnableDisable);
        /// Set service of Network Protocol Data Unit
        void SetServiceNpdu(INetworkLayerService aServiceNpdu);
        /// Start the module
        void Start();
        /// Stop the module
        void Stop();
        /// Service Primitive - Request for initiating unconfirmed APDU from client to server peer
        /// <param name="aOutgoingApdu">Outgoing APDU data</param>
        void UnconfirmedServiceRequest(ApduOutgoingData aOutgoingApdu);
        /// <summary>
        /// Configuration can be read back with GetConfiguration.
        /// </summary>
        void SetConfiguration(StackConfiguration stackConfiguration);
        /// <summary>
        /// Stores the device communication control state. GetDccState returns it.
        /// </summary>
        void SetDccState(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice);
        StackConfiguration GetConfiguration();
        BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice GetDccState();
        /// <summary>
        /// outData is passed by ref, so the caller must assign it before the call even when the
        /// request only returns data.
        /// </summary>
        FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData);
        /// <summary>
        /// Unlike the unconfirmed factory, this has no overload without a source address, so a
        /// source address is always supplied here.
        /// </summary>
        ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice, ApduConf aApduConf);
    }

    /// <summary>
    /// aServer tells the handler which side initiated the abort. A handler reached through
    /// IClientExecuteConfirmedService always receives an incoming request.
    /// </summary>
    public interface IClientExecuteConfirmedService {
        bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason);
        /// Service Primitive - Indication of service request from remote client to local server peer service instance
        /// <param name="aIncomingRequest">Incoming request</param>
        bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest);
    }

    /// <summary>
    /// Unconfirmed requests have no ack or abort path, so this is the only member.
    /// </summary>
    public interface IClientExecuteUnconfirmedService {
        /// Service Primitive - Indication of service request from remote client to local server peer service instance
        /// <param name="aIncomingRequest">Incoming request</param>
        bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest);
    }

    /// <summary>
    /// There is one callback for each outcome of an outgoing confirmed request: ack, nak, reject,
    /// abort and invalid packet. An implementer should be ready for any of them to be the one that
    /// ends the request.
    /// </summary>
    public interface IClientInitiateConfirmedService {
        bool AbortIndicationClient(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason);
        /// Service Primitive - Indication of confirmed request acknowledgement to local client peer service instance
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aConfirmedServiceAck">Confirmed response</param>
        bool ConfirmedServiceConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck);
        /// Service Primitive - Indication of confirmed request acknowledgement to local client peer service instance
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aError">Error of confirmed response</param>
        bool ConfirmedServiceConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError);
        /// Service Primitive - Indication to local client peer service instance that request was rejected
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aRejectReason">Reason for rejecting request</param>
        bool RejectIndication(ApduOutgoingData aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason);
        /// <summary>
        /// Called when the reply cannot be handled as any of the other outcomes. Unlike the other
        /// callbacks it carries no reason or payload.
        /// </summary>
        bool InvalidPacket(ApduOutgoingData aOutgoingRequest);
    }

    /// <summary>
    /// SynchronousSend returns the reply directly, while AsynchronousSend returns nothing. In the
    /// asynchronous case the outcome has to be taken from the events or the Response property, so
    /// subscribe before sending.
    /// </summary>
    public interface IInitiateConfirmedService {
        event EventHandler OnInitiateConfirmedServiceAbort;
        event EventHandler OnInitiateConfirmedServiceAck;
        event EventHandler OnInitiateConfirmedServiceNak;
        event EventHandler OnInitiateConfirmedServiceReject;
        ApduOutgoingData Request { get; }
        BACnet_Pdu Response { get; }
        /// Sends abort response to specified server peer
        /// <param name="aAbortReason">Reason for aborting request</param>
        void Abort(BACnet_AbortReason.EnumChoice aAbortReason);
        /// <summary>
        /// Returns at once with no result. Completion is reported only through the OnInitiate
        /// events.
        /// </summary>
        void AsynchronousSend();
        /// Initiate Synchronous send of a request (waits for remote response) to either queue or from queue
        /// and releases synchronous client lock so that the next request may be sent from the local device
        BACnet_Pdu SynchronousSend();
    }

    /// <summary>
    /// Unconfirmed sends expect no reply, so there is no response property and no events.
    /// </summary>
    public interface IInitiateUnconfirmedService {
        ApduOutgoingData Request { get; }
        void Send();
    }

    /// <summary>
    /// Client side of an unconfirmed service: it gets no reply, so there are no callbacks.
    /// </summary>
    public interface IClientInitiateUnconfirmedService {
        ApduOutgoingData Request { get; }
        void Send();
    }
    
    //security APDU 
    public interface ISecureApduClientExecuteConfirmedServiceItf : IClientExecuteConfirmedService {
        /// <summary>
        /// These overloads add a security wrapper, but the base interface's versions without the
        /// wrapper are still inherited. Implementers must provide both, and the compiler picks one
        /// by the number of arguments.
        /// </summary>
        bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason, 
            BACnet_SecurityWrapper aSecurityWrapper);
        /// Service Primitive - Indication of service request from remote client to local server peer service instance
        /// <param name="aIncomingRequest">Incoming request</param>
        /// <param name="aSecurityWrapper">Security wrapper with the Security Header</param>
        bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest, BACnet_SecurityWrapper aSecurityWrapper);
    }

    /// <summary>
    /// As with the execute side, the versions without the wrapper inherited from
    /// IClientInitiateConfirmedService must also be implemented. A caller that has no wrapper
    /// reaches those.
    /// </summary>
    public interface ISecureApduClientInitiateConfirmedServiceItf : IClientInitiateConfirmedService {
        /// <summary>
        /// aServer has the same role as in the base AbortIndicationClient. Only the wrapper
        /// argument is new.
        /// </summary>
        bool AbortIndicationClient(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason, 
            BACnet_SecurityWrapper aSecurityWrapper);
        /// Service Primitive - Indication of confirmed request acknowledgement to local client peer service instance
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aConfirmedServiceAck">Confirmed response</param>
        /// <param name="aSecurityWrapper">Security wrapper with the Security Header</param>
        bool ConfirmedServiceConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck, BACnet_SecurityWrapper aSecurityWrapper);
        /// Service Primitive - Indication of confirmed request acknowledgement to local client peer service instance
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aError">Error of confirmed response</param>
        bool ConfirmedServiceConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError,
            BACnet_SecurityWrapper aSecurityWrapper);
        /// Service Primitive - Indication to local client peer service instance that request was rejected
        /// <param name="aOutgoingRequest">Outgoing request</param>
        /// <param name="aRejectReason">Reason for rejecting request</param>
        /// <param name="aSecurityWrapper">Security wrapper with the Security Header</param>
        bool RejectIndication(ApduOutgoingData aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason, 
            BACnet_SecurityWrapper aSecurityWrapper);
    }

    /// <summary>
    /// aPeerMessage is true when the wrapper belongs to the peer device and not to this one.
    /// </summary>
    public interface ISecureApduClientItf {
        /// Service Primitive - Initiate send of a 'Security Error Indication' response from a server to a client peer
        /// <param name="aSecurityWrapper">Context of SPDU that had error in remote security layer</param>
        /// <param name="aPeerMessage">True when aSecurityWrapper is for peer device</param>
        /// <param name="aSecurityResponse">Security Wrapper Service Data Security Response</param>
        void SecurityErrorIndication(BACnet_SecurityWrapper aSecurityWrapper, bool aPeerMessage, BACnet_SecurityWrapperServiceDataSecurityResponse aSecurityResponse);
    }

    /// <summary>
    /// Adds only a security error event. The event uses the EventHandler signature, not
    /// SecurityErrorEventHandler.
    /// </summary>
    public interface ISecureApduServiceItf : IApplicationLayerService {
        event EventHandler OnExecuteSecurityError;
    }
    //eof security
}
