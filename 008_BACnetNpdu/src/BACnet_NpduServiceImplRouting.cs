/*
 * Moves NPDUs between the application and the router's ports. RouteFromAppToOutPort checks the
 * source and destination of an NPDU the application sends, encodes its NPCI and passes it to the
 * client LPDU for the chosen port. RouteFromInPortToOutPort copies a received NPDU into a new
 * outgoing one with the hop count lowered by one and forwards it toward its DNET. Both hand
 * destination network 0xFFFF to SendGlobalBroadcastToTheNetwork. Every lookup, encode and send
 * goes through the BACnet_NpduServiceImpl given to the constructor, which holds the port
 * configuration and routing table used here.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;

namespace BACnetNpdu
{
    internal class BACnet_NpduServiceImplRouting : NlDataTypes
    {
        /// <summary>
        /// Shared service that every method here relies on. It is set once in the constructor and
        /// never reassigned.
        /// </summary>
        private readonly BACnet_NpduServiceImpl npduServiceImpl;

        public BACnet_NpduServiceImplRouting(BACnet_NpduServiceImpl npduServiceImpl)
        {
            this.npduServiceImpl = npduServiceImpl;
        }

        /// <summary>
        /// Passes the reception indication straight through to the shared service.
        /// </summary>
        public void IndicateReception()
        {
            npduServiceImpl.IndicateReception();
        }

        /// <summary>
        /// Returns InvalidParameter for a bad source or destination address. Returns
        /// OperationUnsuccessful when the destination network equals the local network number, and
        /// PortInProgress when a remote DNET is not yet reachable. Returns Ok after a global
        /// broadcast. Otherwise it returns the status of the LPDU data request on the port mapped
        /// to the destination network.
        /// </summary>
        public FenreTecStatus RouteFromAppToOutPort(INpduDataItf aOutgoingNpdu)
        {
            var npduSrcAddr = aOutgoingNpdu.GetLocalAddress();
            var srcAddr = npduServiceImpl.GetLocalAddress();

            // The NPDU's own source network chooses the source port, and GetPortIdFromDnet maps
            // network 0 to the local port.
            var srcPortId = npduServiceImpl.GetPortIdFromDnet(npduSrcAddr.NetworkNumber);
            // If srcPortId is undefined or not valid, then drop the pkt
            if (srcPortId == null)
            {
                BACnetLogger.Logger.WriteAsErrorLog("RouteFromAppToOutPort: Invalid Source Address");
                return FenreTecStatus.InvalidParameter;
            }

            // Get DL configuration data
            var dlConfiguration = npduServiceImpl.GetDlConfigurationData(srcPortId);

            // For MS/TP, source MAC address is included in control data
            if (dlConfiguration.ProtocolType == Protocol.Bcl)
            {
                // On this protocol only the MAC carried in the NPDU is checked. On other protocols
                // the whole address must be valid and its MAC must equal the service's local MAC.
                if (!npduSrcAddr.MacAddress.IsValid())
                {
                    BACnetLogger.Logger.WriteAsErrorLog("RouteFromAppToOutPort: Invalid Source Address");
                    return FenreTecStatus.InvalidParameter;
                }
            }
            else
            {
                if (!npduSrcAddr.IsValid() || !srcAddr.MacAddress.Equals(npduSrcAddr.MacAddress))
                {
                    BACnetLogger.Logger.WriteAsErrorLog("RouteFromAppToOutPort: Invalid Source Address");
                    return FenreTecStatus.InvalidParameter;
                }
            }

            // Dissect the dst npdu
            var dstAddr = aOutgoingNpdu.GetPeerAddress();

            if (!dstAddr.IsValid()) {
                BACnetLogger.Logger.WriteAsErrorLog("NL: RouteFromAppToOutPort: Invalid Destination Address");
                return FenreTecStatus.InvalidParameter;
            }

            var srcDnet = srcAddr.NetworkNumber;
            var dstDnet = dstAddr.NetworkNumber;

            // // Check for Routing DNET == SNET
            if (!dstAddr.NetworkNumber.Equals(0) && srcDnet.Equals(dstAddr.NetworkNumber))
            {
                // A destination that names the local network number itself is refused rather than
                // routed. For example, local network 5 with destination network 5 gives
                // OperationUnsuccessful, while destination network 0 skips this check.
                return FenreTecStatus.OperationUnsuccessful;
            }

            // Determine if the dst npdu is to the remote device or local device.
            var destinationToRemote = !dstDnet.Equals(0);
            // The port is looked up before branching so the final DataRequest has a port for both
            // local and remote destinations; network 0 maps to the local port.
            var dstPortId = npduServiceImpl.GetPortIdFromDnet(dstDnet);
            if (!destinationToRemote)
            {
                // Network 0 means the local segment, so the NPCI gets neither an SADR nor a DADR.
                npduServiceImpl.EncodeNpci(aOutgoingNpdu, null, null);
            }
            else
            {
                // Check for Broadcast
                if (dstDnet.Equals((ushort) 0xffff))
                {
                    // A global broadcast is sent on every non-concealed port with no port
                    // excluded, and the single-port send at the end is not reached.
                    SendGlobalBroadcastToTheNetwork(srcPortId, npduSrcAddr, dstAddr, aOutgoingNpdu, null, true);
                    return FenreTecStatus.Ok;
                }

                aOutgoingNpdu.SetRemoteAddressFlag(true);

                BACnet_Address dstRoutedSAdr;
                // The source address is left out when the packet leaves on its own source port or
                // through a concealed port, so the source network is not exposed there.
                if (srcPortId.Equals(dstPortId) || npduServiceImpl.IsPortConcealed(dstPortId))
                {
                    dstRoutedSAdr = null;
                }
                else
                {
                    dstRoutedSAdr = npduSrcAddr;
                }

                // If DNET is local
                if (npduServiceImpl.IsNetLocal(dstDnet))
                {
                    // For a directly attached network only the SADR is encoded, with no DADR.
                    npduServiceImpl.EncodeNpci(aOutgoingNpdu, dstRoutedSAdr, null);
                }
                else
                {
                    // Check for Discard Message Condition
                    var isDnetReachable = npduServiceImpl.IsDnetReachable(dstDnet);
                    // For an unreachable DNET a Who-Is-Router is broadcast for it and this NPDU is
                    // not sent, so the caller gets PortInProgress.
                    if (!isDnetReachable)
                    {
                        npduServiceImpl.BroadcastWhoIsRouterToNetwork(null, dstDnet,false);
                        return FenreTecStatus.PortInProgress;
                    }

                    var dnetData = npduServiceImpl.GetDnetNpduData(dstDnet);
                    // The LPDU's peer MAC is overwritten with the next router's address from the
                    // routing table. The frame then goes to that router, while the encoded DADR
                    // still names the final destination.
                    var remoteRouterAddr = new BACnet_Address(new BACnet_Unsigned16(), dnetData.RouterAddress);
                    BACnet_OctetString peerMacAddress = aOutgoingNpdu.GetDataLpdu().GetPeerMacAddress();
                    peerMacAddress.SetValue(remoteRouterAddr.MacAddress);
                    
                    npduServiceImpl.EncodeNpci(aOutgoingNpdu, dstRoutedSAdr, dstAddr);
                }
            }

            var clientLpdu = npduServiceImpl.GetClientLpdu();
            var lpdu = aOutgoingNpdu.GetDataLpdu();
            // dstPortId is passed unchanged, including when the destination network has no port
            // mapping.
            return clientLpdu.DataRequest(dstPortId, lpdu);
        }
        

        /// <summary>
        /// Forwards an NPDU that arrived on orgPortId. Returns Ok both after forwarding and after a
        /// silent drop: hop count used up, concealed destination port, or a busy router that was
        /// rejected. Returns OperationUnsuccessful for a routing loop, and otherwise the LPDU
        /// status.
        /// </summary>
        public FenreTecStatus RouteFromInPortToOutPort(BACnet_Unsigned8 orgPortId, INpduDataItf aOutgoingNpdu, BACnet_Address aSadr,
            BACnet_Address aDadr)
        {
            var dstDnet = aDadr.NetworkNumber;

            if (dstDnet.Equals((ushort)0xFFFF))
            {
                SendGlobalBroadcastToTheNetwork(orgPortId, aSadr, aDadr, aOutgoingNpdu, orgPortId, true);
                return FenreTecStatus.Ok;
            }

            var hopCount = aOutgoingNpdu.GetHopCount();
            var isLocNet = npduServiceImpl.IsNetLocal(dstDnet);
            // A remote network needs a hop count above 1. For example, hop count 1 toward a
            // non-local DNET is dropped, while a locally attached network is still served at 1.
            if (!isLocNet && hopCount <= 1)
            {
                return FenreTecStatus.Ok;
            }

            var status = FenreTecStatus.Ok;
            var remoteMac = false;
            var dstPortId = npduServiceImpl.GetPortIdFromDnet(dstDnet);

            // Do not allow DNET out of concealed port
            if (dstPortId != null && npduServiceImpl.IsPortConcealed(dstPortId))
            {
                return FenreTecStatus.Ok;
            }

            // Check for the Routing Loop
            if (orgPortId.Equals(dstPortId))
            {
                // The loop exists
                var sAdrMac = aSadr.MacAddress;
                var dstAdrMac = aDadr.MacAddress;
                // The destination network maps back to the port the packet came in on, so
                // forwarding would return it to where it came from. The packet is logged and
                // dropped instead.
                BACnetLogger.Logger.WriteAsErrorLog(
                    $"NL: Routing Loop: Packet from DNET {aSadr.NetworkNumber} (MAC {sAdrMac}) destined to DNET {aDadr.NetworkNumber} (MAC {dstAdrMac}) dropped");
                return FenreTecStatus.OperationUnsuccessful;
            }

            BACnet_Address sadrForDadr = null;
            BACnet_Address sadrForSadr = null;
            BACnet_Address dadrForDadr = null;

            if (isLocNet)
            {
                // An empty destination MAC means a broadcast on that local network, so the
                // outgoing DADR is network 0 with no MAC and the remote-address flag is set.
                if (aDadr.MacAddress.GetLength() == 0)
                {
                    // Broadcast MAC
                    dadrForDadr = new BACnet_Address(new BACnet_Unsigned16(0));
                    remoteMac = true; // To be true Remote macAdr
                }
                else
                {
                    dadrForDadr = new BACnet_Address(new BACnet_Unsigned16(0), aDadr.MacAddress); // original dstadr
                    remoteMac = false; // To be false Local macAdr
                }
            }
            else
            {
                var dnetData = npduServiceImpl.GetDnetNpduData(dstDnet);

                // With no entry or an unreachable router, a Who-Is-Router for the DNET is
                // broadcast. A reject with NlRmNotRouterToDnet then goes back toward the source,
                // and Ok is returned.
                if (dnetData == null || dnetData.RouterState == RouterState.RouterUnreachable)
                {
                    npduServiceImpl.BroadcastWhoIsRouterToNetwork(aOutgoingNpdu, dstDnet,true);
                    npduServiceImpl.SendRejectMessageToNetwork(aOutgoingNpdu, null, aSadr, BACnet_RejectMsgtoNetReasonType.NlRmNotRouterToDnet,
                        dstDnet);
                    return status;
                }
                switch (dnetData.RouterState)
                {
                    case RouterState.RouterNormal:
                        // For a normal router the destination address serves both as the peer
                        // address and as the DADR encoded in the NPCI.
                        dadrForDadr = aDadr;
                        sadrForDadr = aDadr;
                        break;
                    case RouterState.RouterBusy:
                        // A busy router leads to a reject with the busy reason, and the packet is
                        // not forwarded.
                        npduServiceImpl.SendRejectMessageToNetwork(aOutgoingNpdu, null, aSadr, BACnet_RejectMsgtoNetReasonType.NlRmRouterBusy,
                            dstDnet);
                        return FenreTecStatus.Ok;
                }
            }

            if (aSadr != null)
            {
                sadrForSadr = aSadr;
            }

            // The copy keeps the original data-expecting-reply flag, priority, message type and
            // payload, with the hop count one lower; for example 255 becomes 254.
            var ochNpdu = npduServiceImpl.NewOutgoingNpdu(dadrForDadr);
            ochNpdu.SetPeerAddress(dadrForDadr);
            ochNpdu.SetDataExpectingReply(aOutgoingNpdu.GetDataExpectingReply());
            ochNpdu.SetNetworkPriority(aOutgoingNpdu.GetNetworkPriority());
            ochNpdu.SetHopCount((byte) (hopCount - 1));
            ochNpdu.SetNetworkMessageType(aOutgoingNpdu.GetNetworkMessageType());
            ochNpdu.GetBuffer().PushOctetString(aOutgoingNpdu.GetBuffer());
            ochNpdu.SetRemoteAddressFlag(remoteMac);
            npduServiceImpl.EncodeNpci(ochNpdu, sadrForSadr, sadrForDadr);

            var lpdu = ochNpdu.GetDataLpdu();
            status = npduServiceImpl.GetClientLpdu().DataRequest(dstPortId, lpdu);
            // Any nonzero LPDU status sends a NlRmNotRouterToDnet reject toward the source, and
            // the failing status is still returned.
            if (status != 0)
            {
                // Send a reject_NPDU to the originating network
                npduServiceImpl.SendRejectMessageToNetwork(aOutgoingNpdu, null, aSadr, BACnet_RejectMsgtoNetReasonType.NlRmNotRouterToDnet,
                    dstDnet);
            }

            return status;
        }
        /// <summary>
        /// Sends a copy of the NPDU on each local port, skipping exceptPort and, when
        /// aRestrictConcealedPort is set, concealed ports. Each copy has the hop count minus one,
        /// the original message type and payload, and the remote-address flag set, with aDstAddress
        /// encoded as DADR.
        /// </summary>
        public void SendGlobalBroadcastToTheNetwork(BACnet_Unsigned8 orgPortId, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, INpduDataItf aOutgoingNpdu,
            BACnet_Unsigned8 exceptPort, bool aRestrictConcealedPort)
        {
            foreach (var portId in npduServiceImpl.GetLocalPortList(true))
            {
                var isPortConcealed = npduServiceImpl.IsPortConcealed(portId);

                if ((exceptPort != null && exceptPort.Equals(portId)) || (aRestrictConcealedPort && isPortConcealed))
                {
                    continue;
                }

                var hop = aOutgoingNpdu.GetHopCount();
                var dnetOfPortId = npduServiceImpl.GetLocalDnetFromPort(portId);
                var dstDnet = new BACnet_Address(dnetOfPortId);
                if (hop == 0)
                {
                    // The hop count is read from the input NPDU and does not change inside the
                    // loop. A value of 0 therefore ends the broadcast at the first port not
                    // skipped, before any copy is sent.
                    return;
                }
                var oclNpdu = npduServiceImpl.NewOutgoingNpdu(dstDnet);
                if (oclNpdu == null)
                {
                    // Ports handled earlier in the loop have already been sent when this exception
                    // is thrown.
                    throw new InvalidRequestParam();
                }

                // The source address is omitted on the port the packet came from and on concealed
                // ports.
                var dstRoutedSAdr = orgPortId.Equals(portId) | isPortConcealed ? null : aSrcAddress;

                oclNpdu.SetHopCount((byte) (hop - 1));
                oclNpdu.SetNetworkMessageType(aOutgoingNpdu.GetNetworkMessageType());
                oclNpdu.GetBuffer().PushOctetString(aOutgoingNpdu.GetBuffer());
                oclNpdu.SetRemoteAddressFlag(true);
                npduServiceImpl.EncodeNpci(oclNpdu, dstRoutedSAdr, aDstAddress);
                // The DataRequest status is not checked, so every remaining port is still tried.
                npduServiceImpl.GetClientLpdu().DataRequest(portId, oclNpdu.GetDataLpdu());
            }
        }
    }
}
