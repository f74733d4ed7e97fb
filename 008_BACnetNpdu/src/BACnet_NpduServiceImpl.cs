using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;

namespace BACnetNpdu
{
    /// <summary>
    ///     Class is created for NPDU service implementation.
    /// </summary>
    internal sealed partial class BACnet_NpduServiceImpl : NlDataTypes, INetworkLayerService, ILpduClientItf
    {
        /// <summary>
        ///     The client LPDU // the low level send/receive service
        /// </summary>
        private readonly ILpduClientItf clientLpdu;

        /// <summary>
        ///     The client NPDU // the network level send/receive service
        /// </summary>
        private readonly INpduClientItf clientNpdu;

        /// <summary>
        ///     Stack configuration for Npdu
        /// </summary>        
        private StackConfiguration npduStackConfiguration = null;

        /// <summary>
        /// The tag index for NPDU implementation
        /// </summary>
        private readonly int tagsIndex;

        /// <summary>
        /// The tag length for NPDU implementation
        /// </summary>
        private readonly int tagsLength;

        /// <summary>
        /// The local device
        /// </summary>
        private AbstractLocalDevice localDevice = null;

        /// <summary>
        /// Whether npdu service is configured as a router..
        /// </summary>
        private bool isConfiguredAsRouter = false;      

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_NpduServiceImpl"/> class.
        /// </summary>
        /// <param name="aClientNpdu">The client NPDU.</param>
        /// <param name="aNetworkNumber">The network number of the network service interface</param>
        public BACnet_NpduServiceImpl(INpduClientItf aClientNpdu, BACnet_Unsigned16 aNetworkNumber) : this(aClientNpdu, aNetworkNumber, 0){ }            

        /// <summary>
        ///     Constructor, for Xml support.
        /// </summary>
        /// <param name="aXerReader">Xml reader for using Xml.</param>
        /// <param name="aClientNpdu">The client NPDU.</param>
        public BACnet_NpduServiceImpl(XmlReader aXerReader, INpduClientItf aClientNpdu) :
        this(aClientNpdu, new BACnet_Unsigned16(ushort.Parse(aXerReader.GetAttribute("networkNumber") ?? "0")))
        {
            
        }

        /// <summary>
        /// NpduServiceImplEncDec implementation.
        /// </summary>
        /// <value>NpduServiceImplEncDec property value.</value>
        private NpduServiceImplEncDec EncDec { get; set; }

        /// <summary>
        /// Instance of type in current assembly.
        /// </summary>
        /// <value>Type property value.</value>
        private Type MyAssemblyType { get; set; }

        /// <summary>
        ///  Create a network layer message to be transferred.
        /// </summary>
        /// <value>NpduServiceImplNlMessages property value.</value>
        private NpduServiceImplNlMessages NlMesg { get; set; }

        /// <summary>
        /// BACnet_NpduServiceImplRouting implementation.
        /// </summary>
        /// <value>BACnet_NpduServiceImplRouting property value.</value>
        private BACnet_NpduServiceImplRouting Routing { get; set; }

        /// <summary>
        ///     Router table entries (NPDU_Dnet arrays)
        /// </summary>
        /// <value>NpduServiceImplRoutingTable property value.</value>
        private NpduServiceImplRoutingTable RoutingTable { get; set; }

        /// <summary>
        ///     Whether the Incoming NPDU is a broadcast request.
        /// </summary>
        /// <param name="aIncomingNpdu">The incoming npdu.</param>
        /// <returns><c>true</c> if the request type is a broadcast request, <c>false</c> otherwise.</returns>
        public bool IsBroadcastRequest(INpduDataItf aIncomingNpdu)
        {
            bool result = false;
            // When the NPDU carries a DADR, that address decides whether it is a broadcast.
            // Otherwise the data-link destination decides.
            if (aIncomingNpdu.GetLocalAddress().IsValid())
            {
                if (aIncomingNpdu.GetLocalAddress().IsBroadcast())
                {
                    result = true;
                }
            }
            else
            {
                if (aIncomingNpdu.GetDataLpdu().IsBroadcast())
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Broadcasts the Who Is Router to network.
        /// </summary>
        /// <param name="aIncomingNpdu">Network Protocol Data Unit Data.</param>
        /// <param name="net">Destination network address.</param>
        /// <param name="exceptConcealedPort">Exclude broadcast from concealed port.</param>
        public void BroadcastWhoIsRouterToNetwork(INpduDataItf aIncomingNpdu,BACnet_Unsigned16 net,bool exceptConcealedPort)
        {
            if(IsNlMesgValid())
            {
                NlMesg.BroadcastWhoIsRouterToNetwork(aIncomingNpdu,net,exceptConcealedPort);
            }
        }

        /// <summary>
        /// Sends a Who Is Router To Network message.
        /// </summary>
        /// <param name="portId">Network interface port identifier out which the message is to be sent.</param>
        /// <param name="aIncomingNpdu">Network Protocol Data Unit Data.</param>
        /// <param name="net">Network number in the destination DNET of the NPDU. Allowed values are1-65534.
        /// A <c>null</c> value indicates unspecified network in which case the local router notify about all currently available networks.</param>
        /// <param name="msgRecvDnet">Destination network number specified in BACnet NPDU of the WhoIsRouterToNetwork message being replied by the local router.
        /// This will be set in the DNET of the NPDU of the sent message.</param>
        public void SendWhoIsRouterToNetwork(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu, BACnet_Unsigned16 net, BACnet_Unsigned16 msgRecvDnet)
        {
            if(IsNlMesgValid())
            {
                NlMesg.SendWhoIsRouter(portId,aIncomingNpdu,net,msgRecvDnet);
            }
        }

        /// <summary>
        ///     Move the peer address from place to the other, because Xnpdu is SADR->DADR, different of NPDU model.
        /// </summary>
        /// <param name="aOutgoingNpdu">The outgoing npdu.</param>
        /// <param name="aSadr">The sadr.</param>
        /// <param name="aDadr">The dadr.</param>
        public void EncodeNpci(INpduDataItf aOutgoingNpdu, BACnet_Address aSadr, BACnet_Address aDadr)
        {
            EncDec.EncodeNpci(aOutgoingNpdu, aSadr, aDadr);
        }

        /// <summary>
        /// LPDU implementation
        /// </summary>
        /// <returns>The client LPDU / the low level service.</returns>
        public ILpduClientItf GetClientLpdu()
        {
            return clientLpdu;
        }

        /// <summary>
        /// Gets the BACnet stack configuration.
        /// </summary>
        /// <returns>The BACnet stack configuration.</returns>
        public StackConfiguration GetConfiguration()
        {
            // DlConf is rebuilt from the data link each time. It includes disabled ports, so the
            // stored configuration reflects the live data-link state.
            List<BACnet_Unsigned8> localPorts = GetLocalPortList(false);
            npduStackConfiguration.DlConf.Clear();
            foreach(BACnet_Unsigned8 itr in localPorts)
            {
                BACnet_DataLink dlConf = clientLpdu.GetConfiguration(itr);
                npduStackConfiguration.DlConf.Add(dlConf);
            }
            return npduStackConfiguration;
        }

        /// <summary>
        /// Get the DL configuration data for the specified port.
        /// </summary>
        /// <param name="portId">Specifiy the port identifier.</param>
        /// <returns>The DL configuration data of the specified port if valid,null otherwise.</returns>
        public BACnet_DataLink GetDlConfigurationData(BACnet_Unsigned8 portId = null)
        {
            // A null port means port 0, the native port. The local address, network number and
            // port ID helpers all rely on this.
            BACnet_Unsigned8 useAPort = (portId == null) ? new BACnet_Unsigned8 (0) : portId;
            return clientLpdu.GetConfiguration(useAPort);
        }

        /// <summary>
        /// Checks whether given port is concealed or not.
        /// </summary>
        /// <param name="portId">Port identifier.</param>
        /// <returns><c>true</c> if specified port is concealed,<c>false</c> otherwise.</returns>
        public bool IsPortConcealed(BACnet_Unsigned8 portId)
        {
            return clientLpdu.IsPortConcealed(portId);
        }

        /// <summary>
        /// Get the DNET/NPDU data
        /// </summary>
        /// <param name="aNetworkNumber">Network number for destination network.</param>
        /// <returns>The DNET/NPDU data,<c>null</c> if not available.</returns>
        public DnetNpduData GetDnetNpduData(BACnet_Unsigned16 aNetworkNumber)
        {
            return IsRoutingTableValid() ? RoutingTable.GetDnetNpduData(aNetworkNumber) : null ;
        }

        /// <summary>
        /// Get the DNET/MacAddress and state.
        /// </summary>
        /// <param name="aNetworkNumber">Network number for destination network.</param>
        /// <returns>The DNET/MacAddress and state for specified network number(not null) or <c>null</c> if invalid or not available.</returns>
        public RouterState? GetDnetState(BACnet_Unsigned16 aNetworkNumber)
        {
            return IsRoutingTableValid() ? RoutingTable.GetDnetState(aNetworkNumber) : null;
        }

        /// <summary>
        /// Retrieves the local device address on the native network.
        /// </summary>
        /// <returns>The local address on the native network,<c>n</c>ull otherwise.</returns>
        public BACnet_Address GetLocalAddress()
        {
            BACnet_DataLink dlConfData = GetDlConfigurationData();
            return (dlConfData == null) ? null : new BACnet_Address(dlConfData.LocalAddress);
        }

        /// <summary>
        /// Get the network number allocated to the netork interface on the specified port.
        /// </summary>
        /// <param name="portId">Specify the port identifier.</param>
        /// <returns>Network number for the network interface if port identifier is valid,<c>null</c> otherwise.</returns>
        public BACnet_Unsigned16 GetLocalDnetFromPort(BACnet_Unsigned8 portId)
        {
            BACnet_DataLink dlConfData = GetDlConfigurationData(portId);
            return (dlConfData == null)? null : new BACnet_Unsigned16 (dlConfData.LocalAddress.BACnetNetworkNumber);
        }        

        /// <summary>
        /// Get the network number placed along with network interface port configuration/network service on the native port.
        /// </summary>
        /// <returns>Network number,null otherwise.</returns>
        public BACnet_Unsigned16 GetLocalNetworkNumber()
        {
            BACnet_DataLink dlConfData = GetDlConfigurationData();
            return (dlConfData == null) ? null : new BACnet_Unsigned16(dlConfData.LocalAddress.BACnetNetworkNumber);
        }
        
        /// <summary>
        /// Get the port identifier placed along with network interface port configuration on the native port.
        /// </summary>
        /// <returns>Port identifier,null otherwise.</returns>        
        public BACnet_Unsigned8 GetLocalPortId()
        {
            BACnet_DataLink dlConfData = GetDlConfigurationData();
            return (dlConfData == null) ? null : dlConfData.Port ;           
        }

        /// <summary>
        /// Get the local port list.
        /// </summary>
        /// <param name="wasEnabled">If set to <c>true</c> exclude any disabled network interface.</param>
        /// <returns>Returns a list of local enabled Network interface port on a BACnet device.</returns>
        public List<BACnet_Unsigned8> GetLocalPortList(bool wasEnabled = true)
        {
            return (clientLpdu == null) ? null : clientLpdu.GetLocalPortList(wasEnabled);
        }   

        /// <summary>
        /// Get the port identifier from local destination network number.
        /// </summary>
        /// <param name="dnet">Destination network number.</param>
        /// <returns>The port Identifier for network interface if valid,<c>null</c> otherwise.</returns>
        public BACnet_Unsigned8 GetPortFromLocalDnet(BACnet_Unsigned16 dnet)
        {
            if(dnet == null)
            {
                return null;
            }
            List<BACnet_Unsigned8> localPorts = GetLocalPortList();
            foreach (BACnet_Unsigned8 itr in localPorts)
            {
                BACnet_DataLink aDlEntry = GetDlConfigurationData(itr);
                if (aDlEntry != null && aDlEntry.LocalAddress.BACnetNetworkNumber.Equals(dnet.GetUInt16Value()))
                {
                    return itr;
                }
            }
            return null;
        }     

        /// <summary>
        /// Get the port identifier from destination network number.
        /// </summary>
        /// <param name="dnet">Destination network nmber.</param>
        /// <returns>The port identifier or <c>null</c> if invalid or not available.</returns>
        public BACnet_Unsigned8 GetPortIdFromDnet(BACnet_Unsigned16 dnet)
        {
            return IsRoutingTableValid() ? RoutingTable.GetPortIdFromDnet(dnet) : null;
        }

        /// <summary>
        /// Get the Routing Table Entries for a port identifier.
        /// </summary>
        /// <param name="portId">Port identifier.</param>
        /// <returns>The Routing Table Entries for the specified port.</returns>
        public List<BACnet_Unsigned16> GetReachableDnetListToPortId(BACnet_Unsigned8 portId)
        {
            return IsRoutingTableValid() ? RoutingTable.GetReachableDnetListToPortId(portId) : null;
        }

        /// <summary>
        /// Removes all network numbers in the Routing Table associated with a port identifier.
        /// </summary>
        /// <param name="portId">Port identifier.</param>
        public void DeleteReachableDnetListToPortId(BACnet_Unsigned8 portId)
        {
            if (IsRoutingTableValid())
            {
                RoutingTable.DeleteReachableDnetListToPortId(portId);
            }
        }

        /// <summary>
        /// Removes an entry of particular network number in the Routing Table.
        /// </summary>
        /// <param name="aNetworkNumber"></param>
        public void DeleteDnetEntry(BACnet_Unsigned16 aNetworkNumber)
        {
            if(IsRoutingTableValid())
            {
                RoutingTable.DeleteDnetEntry(aNetworkNumber);
            }
        }

        /// <summary>
        /// Get all the routing table data for the specified network interface port.
        /// </summary>
        /// <param name="portId">Port Identifier.</param>
        /// <returns>A List of RouteTableInfo for a network interface port.</returns>
        public List<RouteTableInfo> GetRoutingTableLstPortId(BACnet_Unsigned8 portId)
        {
            return IsRoutingTableValid() ? RoutingTable.GetRoutingTableLstPortId(portId) : null;
        }

        /// <summary>
        /// Get the DNET/DL entry for the specified network interface identifier.
        /// </summary>
        /// <param name="portId">Port identifier.</param>
        /// <param name="dnet">Destination network number.</param>
        /// <returns>The routing table entry for the specified port identifier and destination network number,<c>null</c> if invalid or not available.</returns>
        public RoutingTableEntry GetRoutingTableEntry(BACnet_Unsigned8 portId, BACnet_Unsigned16 dnet)
        {
            return IsRoutingTableValid() ? RoutingTable.GetRoutingEntryFromPortId(portId, dnet) : null;
        }

        /// <summary>
        /// Get the DNET/DL entries for the specified network interface identifier.
        /// </summary>
        /// <param name="portId">Port identifier.</param>        
        /// <returns>The routing table entry for the specified port identifier and destination network number,<c>null</c> if invalid or not available.</returns>
        public List<RoutingTableEntry> GetRoutingTableEntries(BACnet_Unsigned8 portId)
        {
            return IsRoutingTableValid() ? RoutingTable.GetRoutingTableValueList(portId) : null;
        }

        /// <summary>
        /// Get the list of Busy Net Numbers for the specified network interface identifier.
        /// </summary>
        /// <param name="portId">Port identifier.</param>
        /// <returns>List of Busy Net Numbers or null</returns>
        public List<RoutingTableEntry> GetBusyNetNumList(BACnet_Unsigned8 portId)
        {
            return IsRoutingTableValid() ? RoutingTable.GetBusyNetNumList(portId) : null;
        }

        /// <summary>
        ///  Checks whether given destination network number is reachable or not.
        /// </summary>
        /// <param name="aNetworkNumber">Destination network number.</param>
        /// <returns><c>true</c> if specified destination network is reachable,<c>false</c> otherwise.</returns>
        public bool IsDnetReachable(BACnet_Unsigned16 aNetworkNumber)
        {
            return IsRoutingTableValid() && RoutingTable.IsDnetReachable(aNetworkNumber);
        }

        /// <summary>
        /// Checks whether a network is local to the router/device.
        /// </summary>
        /// <param name="net">Network address of the network.</param>
        /// <returns><c>true</c> if the network is available at any of the network ports of the device,<c>false</c> otherwise.</returns>
        public bool IsNetLocal(BACnet_Unsigned16 net)
        {
            return clientLpdu.IsNetLocal(net);
        }

        /// <summary>
        /// Check whether port is a instance of local port or not.
        /// </summary>
        /// <returns><c>true</c> if the port is a instance of local port ,<c>false</c> otherwise.</returns>
        public bool IsPortIdLocal(BACnet_Unsigned8 portId)
        {
            return clientLpdu.IsPortIdLocal(portId);
        }

        /// <summary>
        /// Update the DNET status for the specified port identifier.
        /// </summary>
        /// <param name="portId">The port identifier</param>
        /// <param name="dnet">The destination network number.</param>
        /// <param name="dnetStatus">The DNET status</param>
        public bool UpdateDnetStatus(BACnet_Unsigned8 portId, ushort dnet, DnetStatus dnetStatus)
        {     
            return clientLpdu.UpdateDnetStatus(portId,dnet,dnetStatus);
        }        

        /// <summary>
        ///     Make a new NPDU data with the peer address in the parameter.
        /// </summary>
        /// <param name="aPeerAddress">The peer address.</param>
        /// <returns>The NPDU Data</returns>
        public INpduDataItf NewOutgoingNpdu(BACnet_Address aPeerAddress)
        {
            return IsNlMesgValid() ? NlMesg.NewOutgoingNpdu(null,aPeerAddress) : null;
        }

        /// <summary>
        ///     Make a new NPDU data with the peer address in the parameter.
        /// </summary>
        /// <param name="aSourceAddress">Source address from application layer.</param>
        /// <param name="aPeerAddress">The peer address.</param>
        /// <returns>The NPDU Data</returns>
        public INpduDataItf NewOutgoingNpdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress)
        {
            return IsNlMesgValid() ? NlMesg.NewOutgoingNpdu(aSourceAddress,aPeerAddress) : null;
        }

        /// <summary>
        ///     Indicate reception
        /// </summary>
        void INetworkLayerService.IndicateReceptionRequest()
        {
            IndicateReceptionRequest();
        }

        /// <summary>
        ///     Indicate a NPDU has been received ready for NPDU decoding...
        /// </summary>
        private void IndicateReceptionRequest()
        {
            Routing.IndicateReception();
        }

        /// <summary>
        ///     Indicate a LPDU to be processed for received
        /// </summary>
        void ILpduClientItf.IndicateReceptionRequest()
        {
            IndicateReceptionRequest();
        }

        /// <summary>
        /// Processes the receive request.
        /// </summary>
        /// <returns>Amount of data(in bytes) read.</returns>
        public int ProcessReceive()
        {
            return clientLpdu.ProcessReceive();
        }

        /// <summary>
        /// Sends a Reject Message To Network
        /// </summary>
        /// <param name="aIncomingNpdu">Network Protocol Data Unit Data.</param>
        /// <param name="aSadr">Source address.</param>
        /// <param name="aDadr">Destination address.</param>
        /// <param name="aRejectReason">Reason for rejecting message.</param>
        /// <param name="net">DNET from routing table.</param>
        public void SendRejectMessageToNetwork(INpduDataItf aIncomingNpdu, BACnet_Address aSadr, BACnet_Address aDadr, BACnet_RejectMsgtoNetReasonType aRejectReason,BACnet_Unsigned16 net)
        {
            if(NlMesg != null)
            {
                NlMesg.SendRejectMessageToNetwork(aIncomingNpdu,aSadr,aDadr,aRejectReason,net);
            }
        }        

        /// <summary>
        /// Applies the <paramref name="stackConfiguration"/> to NPDU service.
        /// </summary>
        /// <param name="stackConfiguration">The set values for <see cref="StackConfiguration"/>.</param>                
        public void SetConfiguration(StackConfiguration stackConfiguration)
        {
            // The routing table and assembly type must already exist before any configuration is
            // applied; otherwise the call throws before touching the data link.
            if (stackConfiguration == null || RoutingTable == null || MyAssemblyType == null)
            {
                throw new InvalidParameter();
            }
            ValidateConfigurationsInDlList(stackConfiguration.DlConf);
             
            if (null != stackConfiguration.NlConf)
            {
                NlMesg.RouterDiscoveryPeriod = stackConfiguration.NlConf.RouterBroadcastPeriod;
                NlMesg.NetNumDiscoveryPeriod = stackConfiguration.NlConf.NetNumDiscoveryBroadcastPeriod;
            }
            if(clientLpdu == null)
            {
                throw new InvalidParameter("The service is a invalid instance");
            }
            // The data link receives its configuration first. The router flag is then computed
            // from the stored configuration, and only after that do the initial router and
            // network-number broadcasts go out.
            clientLpdu.SetConfiguration(stackConfiguration.DlConf);
            npduStackConfiguration = stackConfiguration;
            CheckAndSetRouter();     
            // These broadcasts rely on isConfiguredAsRouter, which CheckAndSetRouter has just set.
            NlMesg.BroadcastWhoIsAndIAmRouterAtInitialization(null);
            NlMesg.BroadcastNetNumDiscoveryAtInitialization(null); 
        }

        /// <summary>
        /// Set the RoutingTable.
        /// </summary>
        /// <param name="routingTable">Collective routing tables.</param>
        /// <param name="peerAddress">The peer address.</param>        
        /// <param name="state">The state of the peer.</param>        
        public bool SetRoutingTable(List<RouteTableInfo> routingTable, BACnet_Address peerAddress, RouterState state)
        {
            return IsRoutingTableValid() && RoutingTable.SetRoutingTable(routingTable, peerAddress, state);            
        }                                 

        /// <summary>
        /// Performs an input-output request.
        /// </summary>
        /// <param name="ioRequestType">The FenreTec input output request type.</param>
        /// <param name="inData">The object in data to read parameter or null.</param>
        /// <param name="outData">The object data to return or null.</param>
        /// <returns>returns the FenreTec status.</returns>
        public FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, Object inData, ref Object outData)
        {
            switch (ioRequestType)
            {
                case FenreTecIoCtlReqType.GetRoutingEntries:
                    // A null inData returns the entries for a null port. A given port must be one
                    // of the enabled local ports, or FensarexInvalidPortid is returned.
                    if (inData == null)
                    {
                        outData = GetRoutingTableEntries(null);
                        return FenreTecStatus.Ok;                     
                    }
                    else
                    {
                        BACnet_Unsigned8 aPort = new BACnet_Unsigned8(inData);
                        bool isValidPort = false;
                        List<BACnet_Unsigned8> portLst = GetLocalPortList();                        
                        foreach (BACnet_Unsigned8 itr in portLst)
                        {
                            if (aPort.Equals(itr))
                            {
                                isValidPort = true;
                                outData = GetRoutingTableEntries(aPort);                          
                            }
                        }
                        if (!isValidPort)
                        {
                            return FenreTecStatus.InvalidPortId;
                        }
                        else
                        {
                            return FenreTecStatus.Ok;
                        }
                    }

                case FenreTecIoCtlReqType.GetBusyNetNums:
                    if (inData == null)
                    {
                        outData = GetBusyNetNumList(null);
                        return FenreTecStatus.Ok;
                    }
                    else
                    {
                        BACnet_Unsigned8 aPort = new BACnet_Unsigned8(inData);
                        bool isValidPort = false;
                        List<BACnet_Unsigned8> portLst = GetLocalPortList();                        
                        foreach (BACnet_Unsigned8 itr in portLst)
                        {
                            if (aPort.Equals(itr))
                            {
                                isValidPort = true;
                                outData = GetBusyNetNumList(aPort);
                            }
                        }
                        if (!isValidPort)
                        {
                            return FenreTecStatus.InvalidPortId;
                        }
                        else
                        {
                            return FenreTecStatus.Ok;
                        }
                    }
                    
                case FenreTecIoCtlReqType.GetDnetInfo:
                    // The DNET must resolve to a port in the routing table before its entry can be
                    // returned.
                    if (inData == null)
                    {
                        return FenreTecStatus.InvalidParameter;
                    }
                    BACnet_Unsigned16 aDnet = new BACnet_Unsigned16(inData);
                    BACnet_Unsigned8 aPortId = GetPortIdFromDnet(aDnet);
                    if(aPortId == null)
                    {
                        return FenreTecStatus.DnetUnreachable;
                    }
                    outData = GetRoutingTableEntry(aPortId, aDnet);
                    return FenreTecStatus.Ok;

                case FenreTecIoCtlReqType.SendWhoIsRouterToNetwork:            
                    if(!(inData is WhoIsRouterToNetwork))
                    {                                                
                         return FenreTecStatus.InvalidParameter;
                    }             
                    WhoIsRouterToNetwork whoIsRouter = (WhoIsRouterToNetwork) inData;                    
                    BACnet_DataLink dlConf = GetDlConfigurationData(new BACnet_Unsigned8 (whoIsRouter.PortId));                    
                    if (dlConf == null)
                    {
                        return FenreTecStatus.InvalidPortId;
                    }
                    BACnet_Address aLocalAddress = CommonResources.GetBacnetAddress(dlConf.LocalAddress);
                    INpduDataItf outgoingNpdu = NewOutgoingNpdu(aLocalAddress);
                    // A DNET without a value is passed as null, which asks routers about all
                    // networks.
                    BACnet_Unsigned16 dnet = whoIsRouter.Dnet.HasValue ? new BACnet_Unsigned16(whoIsRouter.Dnet) : null;                    
                    SendWhoIsRouterToNetwork(new BACnet_Unsigned8(whoIsRouter.PortId),outgoingNpdu,dnet,null);
                    return FenreTecStatus.Ok;

                // Requests that the network layer does not handle are passed through to the data
                // link.
                default:                    
                    return clientLpdu.ExecuteIoRequest(ioRequestType,inData,ref outData);                                
            }
        }

        /// <summary>
        ///     Data indication.
        /// </summary>
        /// <param name="aIncomingLpdu">The incoming LPDU.</param>
        void ILpduClientItf.DataIndication(ILpduDataItf aIncomingLpdu)
        {
            /* Check for valid IncomingLpdu */
            BACnet_NpduDataImpl incomingNpdu = NewIncomingNpdu(aIncomingLpdu);

            if (incomingNpdu == null)            
            {
                return ;
            }                                
            DecodeNpci(incomingNpdu);
            BACnet_Unsigned16 peerNetNumber = incomingNpdu.GetPeerAddress().GetBACnetNetworkNumber();            

            BACnet_Address localAddress = incomingNpdu.GetLocalAddress();
            BACnet_Unsigned16 localNetNum = localAddress.GetBACnetNetworkNumber();
            // isLocalAddressValid is true only when the destination network is the global
            // broadcast network; later checks treat any other present DNET as not addressed to
            // this device's application.
            bool isLocalAddressValid = localNetNum.Equals(BACnet_Address.GlobalBroadcastNetwork);
            ILpduDataItf dataLpdu = incomingNpdu.GetDataLpdu();
            BACnet_Unsigned8 portId = incomingNpdu.GetPortId();            

            //Check For Routing Loop here.            
            BACnet_Address aSourceAddress = null;            

            // A valid SNET means the packet came through a router, so the source is rebuilt from
            // SNET/SADR instead of from the data-link peer.
            if (peerNetNumber.IsValid())
            {
                BACnet_Address aPeerAddress = incomingNpdu.GetPeerAddress();
                aSourceAddress = new BACnet_Address(aPeerAddress.NetworkNumber, aPeerAddress.MacAddress);                

                // If the source network is one of this device's own local networks, the packet has
                // looped back through another router and is dropped.
                BACnet_Unsigned8 aPort = GetPortFromLocalDnet(peerNetNumber);
                if(aPort != null) 
                {                    
                    BACnetLogger.Logger.WriteAsErrorLog(String.Format("NL: Routing Loop: Packet from DNET {0} (on MAC {1}) from MAC {2}, dropped", aSourceAddress.NetworkNumber, 
                                                        aSourceAddress.MacAddress, dataLpdu.GetPeerMacAddress()));                    
                    // A reject is sent back only when the port that owns that network is not
                    // concealed, so nothing is announced out of a concealed port.
                    if (!IsPortConcealed(aPort))
                    {                     
                        SendRejectMessageToNetwork(incomingNpdu, null, null, BACnet_RejectMsgtoNetReasonType.NlRmOther, peerNetNumber);
                    }
                    return;
                }
                // The peer MAC is recorded as the router that reaches the source network on the
                // receiving port, marked reachable.
                UpdateRoutingTable(peerNetNumber, dataLpdu.GetPeerMacAddress(), portId, RouterState.RouterNormal);                
            }
            else
            {
                // With no SNET, the source is the directly connected peer on the receiving data
                // link.
                aSourceAddress = new BACnet_Address (dataLpdu.GetDnet(),dataLpdu.GetPeerMacAddress());
            }                    
            /*
             *  If incomingLpdu SNET/SADR addresses a remote BACnet device, update the BACnet router?s routing table to
             *  reflect that the peer from which the INpduDataItf was received is the router for the BACnet device                 
             */
            bool isDestinationAddressValid = localNetNum.IsValid();
            bool canRouteToOutPort = false;
            bool canSendToApplicationLayer = false;
            BACnet_DataLink getDlConfData = null;
            // A present DNET decides between forwarding, local delivery, both, or a silent drop;
            // without a DNET the packet is always delivered locally.
            if(isDestinationAddressValid) //if (lpdu->DADR address present)
            {
                BACnet_Unsigned8 dportId = GetPortIdFromDnet(localNetNum);
                getDlConfData = GetDlConfigurationData(dportId);
                // A global broadcast is forwarded unless it arrived on a concealed port, and it is
                // always delivered locally too.
                if (localNetNum.Equals(BACnet_Address.GlobalBroadcastNetwork)) /* DADR addresses a remote BACnet broadcast  */ 
                {
                    if(!IsPortConcealed(portId)) 
                    {
                        canRouteToOutPort = true;
                    }                
                    canSendToApplicationLayer = true;
                }
                else if(IsPortConcealed(portId)) /* (Destination subnet is a concealed network below no circumstances should this
                                                   received message be allowed for Concealed port) */
                {
                     return;      
                }      
                else if (!IsRouter()) /* If Device is not configured as a router then drop*/
                {
                    return;
                }                             
                else if (!localNetNum.Equals(getDlConfData.LocalAddress.BACnetNetworkNumber))
                {
                    canRouteToOutPort = true;
                }                                                        
                else if (getDlConfData.ProtocolType == Protocol.Virtual /* (Proprietary Dnet address for local PTP port) */)
                {
                    canSendToApplicationLayer = true;
                }
                else if (localAddress.IsBroadcast()) /* (BACnet broadcast sent to the local BACnet network) */
                {
                    canRouteToOutPort = true;
                    canSendToApplicationLayer  = true;
                }
                else if (localAddress.MacAddress.Equals(getDlConfData.LocalAddress.MacAddress)) /* (Unicast address corresponds to router) */
                {
                    canSendToApplicationLayer = true;
                }
                else
                {
                    canRouteToOutPort = true;
                }
            }                
            else
            {   /*
                 * If lpdu->DADR was empty and the message is successfully received receiving device assumes the present network,
                 * message passed to application layer.
                 */
                canSendToApplicationLayer = true;
            }

            // Forwarding happens before the local delivery checks, so a packet that is both routed
            // and delivered reaches the out port even if a later check stops local delivery.
            if(canRouteToOutPort) //Routing Messages.
            {
                Routing.RouteFromInPortToOutPort(portId, incomingNpdu, aSourceAddress, localAddress);
            }
            if(!canSendToApplicationLayer)
            {
                return;
            }
            // A network-layer message type sends the packet to the network-message handler.
            // Otherwise it is application data and goes through the delivery filters below.
            byte? networkMessageType = incomingNpdu.GetNetworkMessageType();
            BACnet_NetworkMessageType? msgType = (networkMessageType.HasValue) 
                                                                ? (BACnet_NetworkMessageType?) networkMessageType.Value
                                                                : null;
            if(msgType.HasValue)
            {
                NlMesg.ProcessNetworkLayerMessage(incomingNpdu, aSourceAddress, localAddress, msgType.Value);
            }
            else
            {
                // Application data for a DNET is delivered only when that DNET resolves to the
                // native port.
                if(getDlConfData != null)
                {
                    BACnet_Unsigned8 aPort = GetLocalPortId();
                    if(!aPort.Equals(getDlConfData.Port))
                    {
                        return;
                    }
                }
            
                // A broadcast that expects a reply is not passed to the application.
                if(incomingNpdu.GetDataExpectingReply() && dataLpdu.IsBroadcast())
                {                    
                    return ;
                }
                bool isNpduForLocalPort = GetLocalPortId().Equals(portId);
                if(isNpduForLocalPort)
                {
                    // On the native port, a DNET other than global broadcast is refused. With no
                    // DNET, the local address is set to network 0 with the data-link destination
                    // MAC.
                    if(isDestinationAddressValid && isLocalAddressValid == false)
                    {
                        return;
                    }
                    if(!isLocalAddressValid)                
                    {
                        incomingNpdu.SetLocalAddress(new BACnet_Address(new BACnet_Unsigned16(0u),dataLpdu.GetLocalAddress()));
                    }
                }
                else if(IsPortConcealed(portId))
                {
                    // On a concealed port the same DNET rule applies. The local address is
                    // rewritten to network 0, as a broadcast or as the native address with network
                    // 0.
                    if(isDestinationAddressValid && isLocalAddressValid == false)
                    {
                        return;
                    }
                    if(dataLpdu.IsBroadcast())
                    {
                        incomingNpdu.SetLocalAddress(new BACnet_Address(new BACnet_Unsigned16(0u)));     
                    }
                    else
                    {
                        incomingNpdu.SetLocalAddress(GetLocalAddress());  
                        incomingNpdu.GetLocalAddress().SetBACnetNetworkNumber(0u);
                    }
                }
                else
                {
                    // On other ports, data is delivered only when a DNET was resolved. Unicasts
                    // must also match the native MAC, unless the port has no BVL layer.
                    if(getDlConfData != null)
                    {
                        if(getDlConfData.ProtocolType != Protocol.Virtual && 
                            !localAddress.IsBroadcast() && !GetLocalAddress().MacAddress.Equals(localAddress.MacAddress))
                        {                            
                            return;
                        }
                    }
                    else
                    {
                        return; 
                    }                 
                }
                // Without SNET, the peer address is taken from the data link. On the native port
                // its network number is forced to 0.
                if(!peerNetNumber.IsValid())
                {                    
                    if(isNpduForLocalPort)
                    {
                        aSourceAddress.NetworkNumber.SetValue(0u);
                    }
                    incomingNpdu.SetPeerAddress(aSourceAddress);
                }
                /* After all they have been processed with success set data to application layer */
                ToDataIndication(incomingNpdu);                
            }
        }
            
        /// <summary>
        ///     Data request.
        /// </summary>
        /// <param name="portId">The port ID.</param>
        /// <param name="aOutgoingLpdu">The outgoing LPDU.</param>
        /// <returns>The FenreTec status</returns>
        FenreTecStatus ILpduClientItf.DataRequest(BACnet_Unsigned8 portId, ILpduDataItf aOutgoingLpdu)
        {
            return FenreTecStatus.Ok;
        }

        /// <summary>
        ///     Start NPDU service.
        /// </summary>
        void ILpduClientItf.Start()
        {
            ; //no error
        }

        /// <summary>
        ///     Stop NPDU service.
        /// </summary>
        void ILpduClientItf.Stop()
        {
            ; //no error
        }

        /// <summary>
        ///     Sets the configuration for DL configuration list.
        /// </summary>
        /// <param name="dlConfList">BACnet_DataLink configuration list.</param>
        void ILpduClientItf.SetConfiguration(List<BACnet_DataLink> dlConfList)
        {
            ; // Nothing. Specified only at npdu level
        }

        /// <summary>
        ///     Gets the configuration.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns>Gets null value from npdu service.</returns>
        BACnet_DataLink ILpduClientItf.GetConfiguration(BACnet_Unsigned8 port)
        {
            return null; //no error
        }

        /// <summary>
        /// Sets the local device for NPDU service.
        /// </summary>
        /// <param name="aLocalDevice">A local device to be set to NPDU service.</param>
        void ILpduClientItf.RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            ; // no error
        }

        /// <summary>
        /// Determines whether [is net local] [the specified net].
        /// </summary>
        /// <param name="net">The net.</param>
        /// <returns><c>false</c> always this is not handled by npduserviceImpl</returns>
        bool ILpduClientItf.IsNetLocal(BACnet_Unsigned16 net)
        {
            return false; //no error
        }

        /// <summary>
        ///     Get local wantEnabled list. This function is not handled in the current implementation.
        /// </summary>
        /// <param name="wantEnabled">if set to <c>true</c> [want enabled].</param>
        /// <returns>Null as implemented this is not handled by npduserviceImpl</returns>
        List<BACnet_Unsigned8> ILpduClientItf.GetLocalPortList(bool wantEnabled)
        {
            return null; //no error
        }

        /// <summary>
        /// Determines whether [is port identifier local] [the specified port identifier].
        /// Not to be used for npdu service.
        /// </summary>
        /// <param name="portId">The port identifier.</param>
        /// <returns><c>false</c> always this is not handled by npduserviceImpl</returns>
        bool ILpduClientItf.IsPortIdLocal(BACnet_Unsigned8 portId)
        {
            return false; //no error
        }

        /// <summary>
        /// Makes a new LPDU packet to be transferred.
        /// </summary>
        /// <param name="portId">[in is not used]The outgoing port ID, if -1, we don't care about the port ID no one.
        /// We care about this variable when you defined no global default route. See BACnet_ResourcesImpl for more
        /// information about this.</param>
        /// <param name="macAddress">[in is not used]MAC address of the new Outgoing LPDU.</param>
        /// <returns>
        /// <c>null</c>
        /// </returns>
        ILpduDataItf ILpduClientItf.NewOutgoingLpdu(BACnet_Unsigned8 portId, BACnet_OctetString macAddress)
        {
            return null; //no error
        }        

        /// <summary>
        ///     Set our local device
        /// </summary>
        /// <param name="aLocalDevice">The local device.</param>
        void INetworkLayerService.SetLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            RegisterLocalDevice(aLocalDevice);
        }

        /// <summary>
        /// Start NPDU service.
        /// </summary>
        void INetworkLayerService.Start()
        {
            ;// No implementation specified.
        }

        /// <summary>
        ///     Stop NPDU service.
        /// </summary>
        void INetworkLayerService.Stop()
        {
            // Stopping clears the stored configuration. The routing table is reset when it exists.
            if(clientLpdu != null)
            {
                clientLpdu.Stop();
                npduStackConfiguration = null;
                if (RoutingTable == null)
                {
                    return;
                }
            }
            RoutingTable.ResetRoutingTable();    
        }

        /// <summary>
        /// Get Network number associated with NPDU service.
        /// </summary>
        /// <returns>Network number on success and null otherwise .</returns>
        BACnet_Unsigned16 INetworkLayerService.GetLocalNetworkNumber()
        {
            return GetLocalNetworkNumber();
        }

        /// <summary>
        /// Gets the local device address on the port with the specified <paramref name="portId" /> .
        /// </summary>
        /// <returns>The local address of the added device</returns>
        BACnet_Address INetworkLayerService.GetLocalAddress()
        {
            return GetLocalAddress();
        }

        /// <summary>
        ///     Make a new NPDU data with the peer address in the parameter.
        /// </summary>
        /// <param name="aPeerAddress">The peer address.</param>
        /// <returns></returns>
        INpduDataItf INetworkLayerService.NewOutgoingNpdu(BACnet_Address aPeerAddress)
        {
            return NewOutgoingNpdu(aPeerAddress);
        }

        INpduDataItf INetworkLayerService.NewOutgoingNpdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress)
        {            
            return NewOutgoingNpdu(aSourceAddress, aPeerAddress);
        }

        /// <summary>
        ///     Data request
        /// </summary>
        /// <param name="aOutgoingNpdu">The outgoing npdu.</param>
        /// <returns>The FenreTec status</returns>
        FenreTecStatus INetworkLayerService.DataRequest(INpduDataItf aOutgoingNpdu)
        {
            if (aOutgoingNpdu == null)
            {
                throw new InvalidRequestParam();
            }
            return Routing.RouteFromAppToOutPort(aOutgoingNpdu);
        }

        /// <summary>
        ///     Decode the NPCI from the buffer to the NPDU data.
        /// </summary>
        /// <param name="aOutgoingNpdu">The outgoing npdu.</param>
        private void DecodeNpci(INpduDataItf aOutgoingNpdu)
        {
            if(IsEncDecValid())
            {
                EncDec.DecodeNpci(aOutgoingNpdu);
            }
        }

        /// <summary>
        ///     Indicate a NPDU is received, triggered by NPDU conversion service.
        /// </summary>
        internal void IndicateReception()
        {
            clientNpdu.IndicateReception();
        }

        /// <summary>
        /// Determines whether NPDU impl is valid.
        /// </summary>
        private bool IsEncDecValid()
        {
            return EncDec != null;
        }

        /// <summary>
        /// Determines whether NPDU message is valid.
        /// </summary>
        private bool IsNlMesgValid()
        {
            return NlMesg != null;
        }

        /// <summary>
        ///     Make a new NPDU data, which is the "NPDU request" given by the peer.
        /// </summary>
        /// <param name="aIncomingLpdu">The incoming LPDU.</param>        
        private BACnet_NpduDataImpl NewIncomingNpdu(ILpduDataItf aIncomingLpdu)
        {
            return BACnet_NpduDataImpl.NewNpduRequest(this, aIncomingLpdu);
        }

        /// <summary>
        /// Register local device.
        /// </summary>
        /// <param name="aLocalDevice">The local device.</param>
        /// <exception cref="System.InvalidProgramException">null</exception>
        private void RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            // A null device is rejected so that localDevice is never cleared through this path.
            if (aLocalDevice == null)
            {
                throw new InvalidProgramException();
            }
            localDevice = aLocalDevice;
        }   

        /// <summary>
        /// Validates the configurations in dl list.
        /// </summary>
        /// <param name="dlConfList">The dl configuration list.</param>
        /// <exception cref="InvalidParameter">Invalid instance of dl configuration list.</exception>        
        private void ValidateConfigurationsInDlList(List<BACnet_DataLink> dlConfList)
        {
            if(dlConfList == null)
            {
                throw new InvalidParameter("Invalid instance of DL List");
            }
            ValidateDlListParams(dlConfList);            
            // A single entry cannot clash with itself, so the duplicate check is skipped.
            if(dlConfList.Count == 1)
            {
                return;
            }
            ValidateDlConfListDupParam(dlConfList);
        }

        /// <summary>
        /// Validates the dl configuration list duplication parameter.
        /// </summary>
        /// <param name="dlConfList">The dl configuration list.</param>
        /// <exception cref="InvalidParameter">The Invalid set configuration duplicate port ID
        /// or
        /// The Invalid set configuration duplicate DNET value</exception>
        private static void ValidateDlConfListDupParam(List<BACnet_DataLink> dlConfList)
        {
            foreach (BACnet_DataLink dlConfItrFirst in dlConfList)
            {
                // Each pair is compared in both orders. Any two entries sharing a port ID or a
                // DNET cause a throw. Entries that are equal to each other are skipped by the
                // Where filter.
                foreach (BACnet_DataLink dlConfItrSecond in dlConfList.Where(dlConfItrSecond => !dlConfItrFirst.Equals(dlConfItrSecond)))
                {
                    if (dlConfItrFirst.Port.Equals(dlConfItrSecond.Port))
                    {
                        throw new InvalidParameter ("The invalid set configuration duplicate port ID value");
                    }
                    if (dlConfItrFirst.LocalAddress.BACnetNetworkNumber.Equals(dlConfItrSecond.LocalAddress.BACnetNetworkNumber))
                    {
                        throw new InvalidParameter ("The invalid set configuration duplicate DNET value");
                    }
                }
            }
        }

        /// <summary>
        /// Validates the dl list for valid parameters.
        /// </summary>
        /// <param name="dlConfList">The dl configuration list.</param>
        /// <exception cref="InvalidParameter">Virtual port can not be concealed
        ///     or
        ///     DNET value  + DNET +  is not allowed
        ///     or
        ///     Invalid Port ID  + dlConf.Port.Value
        ///     or
        ///     Concealed port  + dlConf.Port +  can not have DNET value 0
        ///     or
        ///     Non-Concealed port  + dlConf.Port +  can not have DNET value 0
        ///  or
        /// First(Primary) port  + dlConfList[0].Port + " can not be concealed"</exception>
        private void ValidateDlListParams(List<BACnet_DataLink> dlConfList)
        {
            // The first entry is the primary (native) port. It must not be concealed, because
            // later checks compare against dlConfList[0].
            if (dlConfList[0].IsConcealed)
            {
                throw new InvalidParameter("First(Primary) port " + dlConfList[0].Port + " can not be concealed");
            }
            int dlConfLstIndex = 0;
            foreach (BACnet_DataLink dlConf in dlConfList)
            {
                Address localAddress = dlConf.LocalAddress;                
                if (localAddress == null)
                {
                    throw new InvalidAddress ("Invalid address");
                }
                // Port IDs must fall in 1..254. For example, 0 and 255 are rejected.
                if (dlConf.Port.Value < 1 || dlConf.Port.Value > 254)
                {
                    throw new InvalidParameter ("Invalid Port ID " + dlConf.Port.Value);
                }
                
                uint dnet = localAddress.BACnetNetworkNumber;                
                // DNET must be below the global broadcast network number. That value and anything
                // above it are rejected.
                if (dnet >= Address.GLOBAL_BROADCAST)
                {
                    throw new InvalidParameter ("DNET value " + dnet + " is not allowed");
                }
                if (dlConf.IsConcealed && dlConf.ProtocolType == Protocol.Virtual)
                {
                    throw new InvalidParameter ("Virtual port can not be concealed");
                }
                if (dlConf.IsConcealed)
                {
                    if (dnet == 0)
                    {
                        throw new InvalidParameter ("Concealed port " + dlConf.Port + " can not have DNET value 0");
                    }
                }
                else
                {
                    // A zero DNET is allowed on the primary port only when it is the sole
                    // non-concealed port. Once a second non-concealed port exists, neither port
                    // may use 0, and the error names whichever port holds 0.
                    if (dlConfLstIndex > 0 && (dnet == 0 || dlConfList[0].LocalAddress.BACnetNetworkNumber == 0) )                    
                    {
                        BACnet_Unsigned8 port = dnet == 0 ? dlConf.Port : dlConfList[0].Port;
                        throw new InvalidParameter ("Non-Concealed port " + port + " can not have DNET value 0");
                    }
                }
                dlConfLstIndex++;
            }
        }

        /// <summary>
        /// Check for router and set it.
        /// </summary>
        internal void CheckAndSetRouter()
        {
            List <BACnet_DataLink> dlList = GetConfiguration().DlConf;
            // The device counts as a router only with more than one enabled, non-concealed port
            // that has a non-zero DNET. For example, two such ports with DNET 5 and 6 make it a
            // router. One port plus a concealed port does not.
            List <BACnet_DataLink> validPortLst = dlList.FindAll(dl=> dl.IsEnabled && dl.LocalAddress.BACnetNetworkNumber > 0 && !dl.IsConcealed);
            isConfiguredAsRouter = validPortLst.Count > 1;                        
        }

        /// <summary>
        /// Whether Device is configured as a router.
        /// </summary>
        internal bool IsRouter()
        {
            return isConfiguredAsRouter;
        }

        /// <summary>
        /// Determines whether NPDU Routing table instance is valid.
        /// </summary>
        internal bool IsRoutingTableValid()
        {
            return RoutingTable != null;
        }        

        /// <summary>
        ///     Indicate a NPDU is received, triggered by NPDU conversion service.
        /// </summary>
        /// <param name="aIncomingNpdu">The incoming npdu.</param>
        internal void ToDataIndication(INpduDataItf aIncomingNpdu)
        {
            clientNpdu.DataIndication(aIncomingNpdu);
        }

        /// <summary>
        /// Update the Routing Table.
        /// </summary>
        /// <param name="aNetworkNumber">Network number for destination network.</param>
        /// <param name="aRouterAddress">Router address</param>                
        /// <param name="portId">Port Identifier</param>                
        /// <param name="routerState">State of the router</param>                
        internal void UpdateRoutingTable(BACnet_Unsigned16 aNetworkNumber, BACnet_OctetString aRouterAddress, BACnet_Unsigned8 portId, RouterState? routerState)
        {
            if (IsRoutingTableValid())
            {
                RoutingTable.UpdateRoutingTable(aNetworkNumber, aRouterAddress, portId, routerState);
            }
        }
    }
}
