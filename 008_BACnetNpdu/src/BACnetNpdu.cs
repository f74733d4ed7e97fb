/*
 * Implements a BACnet network-layer router that sits between a client above it and several
 * port-level NPDU services below. Instances created with the same router id share one static
 * BACnet_Router, which holds the port-to-service maps. Each instance keeps its own routing table
 * from network number to port service, and treats the first service added as its primary port.
 * Incoming NPDUs arrive through DataIndication, because the services are built with this object as
 * their client. Local traffic goes up to the client; global broadcasts also teach the routing
 * table and are re-sent on every other port; remote traffic is looked up by destination network
 * and re-sent with one fewer hop. Outgoing NPDUs are created on the port the routing table names,
 * falling back to the primary port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BACnetDataModel;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;
using BACnetAppFwk;
using BACnetDataModel.Stack.Lpdu;
using System.Reflection;

namespace BACnetNpdu
{
    /// <summary>
    /// Groups network-layer record and code types that are internal to the assembly.
    /// </summary>
    class NlDataTypes
    {

        internal class DnetNpduData
        {
            public RouterState RouterState { get; set; }
            public BACnet_Unsigned8 PortId { get; set; }
            public BACnet_OctetString RouterAddress { get; set; }
        }

        /// <summary>
        /// One routing-table entry: a destination network number, the port it is reached through,
        /// and port info bytes. These are the same three fields ProcessNetworkMessage reads for
        /// each entry of an Initialize-Routing-Table message.
        /// </summary>
        internal class RouteTableInfo
        {
            public BACnet_Unsigned16 Dnet { get; set; }
            public BACnet_Unsigned8 PortId { get; set; }
            public BACnet_OctetString PortInfo { get; set; }
        }

        /// <summary>
        /// Network message codes; the last two values jump to 18 and 19, which the private
        /// NetworkMessageType below does not include.
        /// </summary>
        internal enum BACnet_NetworkMessageType : byte
        {
            NlmWhoIsRouterToNetwork = 0,
            NlmIAmRouterToNetwork = 1,
            NlmICouldBeRouterToNetwork = 2,
            NlmRejectMessageToNetwork = 3,
            NlmRouterBusyToNetwork = 4,
            NlmRouterAvailableToNetwork = 5,
            NlmInitializeRoutingTable = 6,
            NlmInitializeRoutingTableAck = 7,
            NlmEstablishConnectionToNetwork = 8,
            NlmDisconnectConnectionToNetwork = 9,
            NlmWhatIsNetworkNumber = 18,
            NlmNetworkNumberIs = 19
        }

        internal enum BACnet_RejectMsgtoNetReasonType : byte
        {
            NlRmOther = 0,
            NlRmNotRouterToDnet = 1,
            NlRmRouterBusy = 2,
            NlRmUnknownNetworkMessage = 3,
            NlRmMsgTooLong = 4,
            NlRmSecurityErr = 5,
            NlRmAddressingErr = 6
        }
    }

    public partial class BACnet_RouterServiceImpl : IRouterService, INetworkLayerService, IRouterClientItf, INpduClientItf
    {
        /// <summary>
        /// Element and attribute names read by the XerReader constructor; ONE_S is the port id used
        /// when the portID attribute is absent.
        /// </summary>
        private const string NPDU_SERV_S = "NPDU_SERVICE";
        private const string PORT_ID_S = "portID";
        private const string ONE_S = "1";
        private const string ROUTER_ID_S = "routerID";

        /// <summary>
        /// Static and shared by every instance in the process. Instances created with the same
        /// router id get the same BACnet_Router, so their ports, Start and Stop reach each other's
        /// services.
        /// </summary>
        private static readonly Dictionary<string, BACnet_Router> Routers = new Dictionary<string, BACnet_Router>();

        /// <summary>
        /// Upper-layer client that receives NPDUs addressed to this node.
        /// </summary>
        private readonly INpduClientItf clientNpdu;

        /// <summary>
        /// Primary port: the first service passed to AddServiceNpdu. Local-network checks,
        /// GetLocalAddress and the fallback for outgoing NPDUs all use it, so it must be set before
        /// a non-broadcast NPDU arrives.
        /// </summary>
        private INetworkLayerService localServiceNpdu;

        private readonly BACnet_Router router;

        protected IDataLayerService localServiceLpdu = null;

        /// <summary>
        /// Per instance, not shared: maps a BACnet network number to the port service through which
        /// it was last heard, filled by UpdateRoutingTable from global broadcasts.
        /// </summary>
        private readonly Dictionary<ushort, INetworkLayerService> routingTable
            = new Dictionary<ushort, INetworkLayerService>();

        private readonly Dictionary<ushort, byte?> routingTablePerformanceIndex
            = new Dictionary<ushort, byte?>();

        /// <summary>
        /// Registers the router id in the static Routers map on first use; later instances with the
        /// same id reuse the existing BACnet_Router.
        /// </summary>
        public BACnet_RouterServiceImpl(INpduClientItf aClientNpdu, string aRouterId)
        {
            // Dictionary keys cannot be null, so a missing id is stored under the empty string and
            // all id-less instances share one router.
            if (aRouterId == null)
            {
                aRouterId = string.Empty;
            }

            //Local NPDU Peer Client
            clientNpdu = aClientNpdu;

            //Get the router facility with this id, or create it
            if (!Routers.TryGetValue(aRouterId, out router))
            {
                router = new BACnet_Router();
                Routers.Add(aRouterId, router);
            }
        }

        /// <summary>
        /// Builds the router from XER: the chained constructor reads the routerID attribute, then
        /// one NPDU service is created for each NPDU_SERVICE child element.
        /// </summary>
        public BACnet_RouterServiceImpl(XerReader aXerReader, INpduClientItf aClientNpdu)
            : this(aClientNpdu, aXerReader.GetAttribute(ROUTER_ID_S))
        {
            // Only direct children (depth + 1) are visited; elements with other names fall through
            // the switch and are skipped.
            int selfElementDepth = aXerReader.Depth;

            while (aXerReader.ToNextElement(selfElementDepth + 1))
                switch (aXerReader.Name)
                {
                    case NPDU_SERV_S:
                        //Get Port ID of this NPDU Service, default = 1
                        string sPortId = aXerReader.GetAttribute(PORT_ID_S) ?? ONE_S;
                        // Byte.Parse throws FormatException or OverflowException for text that is
                        // not a number from 0 to 255, for example "256".
                        byte lPortId = Byte.Parse(sPortId);

                        //Get the datatype of the serialized service
                        Type lNpduServiceType = aXerReader.ReadXerType();

                        // A null type skips this element, and reading continues with the next one.
                        if (lNpduServiceType != null)
                        {
                            //Get the constructor which supports the xmlReader
                            ConstructorInfo xerCtrInfo = lNpduServiceType.GetConstructor(
                                new[] { typeof (XerReader), typeof (INpduClientItf) });

                            // Returning here ends the constructor, so any later NPDU_SERVICE
                            // elements are not read.
                            if (xerCtrInfo == null)
                            {
                                return;
                            }

                            //Instantiate a serialized object
                            INetworkLayerService localNpduService
                                = xerCtrInfo.Invoke(new object[] { aXerReader, this })
                                    as INetworkLayerService;

                            //Add to the local NPDU services
                            AddServiceNpdu(lPortId, localNpduService);
                        }
                        break;
                }
        }

        /// <summary>
        /// Registers the port with the shared router first; if that throws for a taken port id,
        /// localServiceNpdu is left as it was. Only the first successful call sets the primary
        /// port.
        /// </summary>
        private void AddServiceNpdu(byte aPortId, INetworkLayerService aServiceNpdu)
        {
            //Add the service to the router
            router.AddServiceNpdu(aPortId, aServiceNpdu);
            if (localServiceNpdu == null)
            {
                localServiceNpdu = aServiceNpdu;
            }
        }

        /// <summary>
        /// Data-link services go only into the shared router's port map; this class keeps no
        /// per-instance copy.
        /// </summary>
        public void AddServiceLpdu(byte aPortId, IDataLayerService aServiceLpdu)
        {
            //Add the service to the router

            router.AddServiceLpdu(aPortId, aServiceLpdu);
        }

        /// <summary>
        /// Entry point for NPDUs from the port services, which were constructed with this router as
        /// their client. The destination, which is the NPDU's local address, picks one of three
        /// paths.
        /// </summary>
        void INpduClientItf.DataIndication(INpduDataItf aIncomingNpdu)
        {

            // Global broadcast: it is delivered to the client only when it came in on the primary
            // port. It is always passed on to DispatchGlobalBroadcast for route learning and
            // re-sending.
            if (aIncomingNpdu.GetLocalAddress().IsGlobalBroadcast())
            {

                if (localServiceNpdu == aIncomingNpdu.GetNpduService())
                {
                    /***
                     * Local message:
                     *  - handle @ client NPDU
                     *  - forward
                     ***/
                    //Backup buffer
                    BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                    // Copy of the bytes before the client consumes them; without it, the forwarded
                    // copies would carry whatever the client left in the buffer.
                    byte[] backupBuffer = buffer.GetByteArrayValue();

                    //Indicate the incoming local global-broadcast message to the client npdu
                    //The buffer is modified
                    clientNpdu.DataIndication(aIncomingNpdu);

                    //Restore the global-broadcast message
                    buffer.ShiftByteArray(buffer.GetLength());
                    // Shifting out the full length empties the buffer, then the saved bytes are
                    // put back; for example, a 12-byte payload is removed and the same 12 bytes
                    // are restored.
                    buffer.UnshiftByteArray(backupBuffer);
                }

                //Incoming global broadcast-message
                DispatchGlobalBroadcast(aIncomingNpdu);

            }

            else if (aIncomingNpdu.GetLocalAddress().IsLocalNetwork(localServiceNpdu.GetLocalNetworkNumber()) && localServiceNpdu == aIncomingNpdu.GetNpduService())
            {
                /***
                 * Local unicast | broadcast :
                 * - handle @ client NPDU
                 * - no forwarding
                 ***/
                clientNpdu.DataIndication(aIncomingNpdu);
            }
            else
            {
                /***
                 * Remote unicast | load-balancing:
                 *  - handle @ routing table
                 *  - forward if necessary
                 ***/
                BACnet_Address localAddress = aIncomingNpdu.GetLocalAddress();
                // Destination network number; a null value means the address carries none, and the
                // NPDU is dropped.
                ushort? indexedNetworkNumber = localAddress.GetBACnetNetworkNumber().GetUInt16Value();

                if (!indexedNetworkNumber.HasValue)
                {
                    return;
                }

                ushort networkNumber = indexedNetworkNumber.Value;

                // Unknown networks are dropped, not broadcast; a route exists only after a global
                // broadcast from that network has been seen.
                if (!routingTable.ContainsKey(networkNumber))
                {
                    return;
                }

                INetworkLayerService localService = routingTable[networkNumber];

                // Re-sends on the learned port with the destination address unchanged.
                DispatchMessage(localService, localAddress, aIncomingNpdu);
            }
        }

        /// <summary>
        /// Chooses the port for a new outgoing NPDU: global broadcasts use the primary port, and
        /// other destinations use the routing-table port for their network, else the primary port.
        /// Returns null when the chosen port is a primary port that has not been set.
        /// </summary>
        INpduDataItf INetworkLayerService.NewOutgoingNpdu(BACnet_Address aPeerAddress)
        {
            BACnet_Unsigned16 networkNumber = aPeerAddress.GetBACnetNetworkNumber();

            INetworkLayerService localService = localServiceNpdu;

            if (aPeerAddress.IsGlobalBroadcast())
            {

                return localService?.NewOutgoingNpdu(aPeerAddress);
            }

            ushort? indexedNetworkNumber = networkNumber.GetUInt16Value();

            // TryGetValue sets localService to null when the network is missing, so it must be
            // reset to the primary port. When the address has no network number, the lookup is
            // skipped and the primary port stays.
            if (indexedNetworkNumber.HasValue && !routingTable.TryGetValue(indexedNetworkNumber.Value, out localService))
            {
                //Attempt with the local service
                localService = localServiceNpdu;
            }

            return localService?.NewOutgoingNpdu(aPeerAddress);
        }

        /// <summary>
        /// Same port choice as the one-argument overload, with the source address passed through to
        /// the chosen service.
        /// </summary>
        INpduDataItf INetworkLayerService.NewOutgoingNpdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress)
        {
            BACnet_Unsigned16 networkNumber = aPeerAddress.GetBACnetNetworkNumber();

            INetworkLayerService localService = localServiceNpdu;

            if (aPeerAddress.IsGlobalBroadcast())
            {
                return localService?.NewOutgoingNpdu(aSourceAddress, aPeerAddress);
            }

            ushort? indexedNetworkNumber = networkNumber.GetUInt16Value();

            if (indexedNetworkNumber.HasValue && !routingTable.TryGetValue(indexedNetworkNumber.Value, out localService))
            {
                //Attempt with the local service
                localService = localServiceNpdu;
            }

            return localService?.NewOutgoingNpdu(aSourceAddress, aPeerAddress);
        }

        /// <summary>
        /// Reports the primary port's address, not one address per port.
        /// </summary>
        BACnet_Address INetworkLayerService.GetLocalAddress()
        {
            return localServiceNpdu.GetLocalAddress();
        }

        /// <summary>
        /// Only the primary port gets the local device; the null-conditional makes this a no-op
        /// before any service is added.
        /// </summary>
        void INetworkLayerService.SetLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            localServiceNpdu?.SetLocalDevice(aLocalDevice);
        }

        /// <summary>
        /// Starts every NPDU service of the shared router, including ports added by other instances
        /// with the same router id.
        /// </summary>
        void INetworkLayerService.Start()
        {
            foreach (INetworkLayerService aPort in router.GetServicesNpdu())
            {
                aPort.Start();
            }
        }

        void INetworkLayerService.Stop()
        {
            foreach (INetworkLayerService aPort in router.GetServicesNpdu())
            {
                aPort.Stop();
            }
        }

        /// <summary>
        /// Passes an empty network list to the two-argument NewIAmRouterToNetwork overload.
        /// </summary>
        INpduDataItf IRouterService.NewIAmRouterToNetwork(BACnet_Address aPeerAddress)
        {
            ushort[] lnn = { };

            return NewIAmRouterToNetwork(aPeerAddress, lnn);
        }

        FenreTecStatus INetworkLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            throw new NotImplementedException("The execution of BVLL services are not supported here");
        }

        /// <summary>
        /// Learns a route from a global broadcast and re-sends it on every other port of the shared
        /// router.
        /// </summary>
        private void DispatchGlobalBroadcast(INpduDataItf aIncomingNpdu)
        {
            /* PEER_REQ(LOCAL_ADD==PEER_ADD) */
            if (aIncomingNpdu.GetDataLpdu().GetLocalAddress().Equals(aIncomingNpdu.GetDataLpdu().GetPeerMacAddress()))
            {
                // When the data-link local address and peer MAC address match, the broadcast is
                // neither learned from nor re-sent.
                return;
            }

            //Update routing table w.r.t. incoming global-broadcast message
            BACnet_Address localAddress = new BACnet_Address(
                aIncomingNpdu.GetNpduService().GetLocalNetworkNumber(),
                aIncomingNpdu.GetDataLpdu().GetPeerMacAddress());

            // Source network of the broadcast, taken from the NPDU's peer address; with no network
            // number, no route is recorded but forwarding still happens.
            ushort? networkNumber = aIncomingNpdu.GetPeerAddress().GetBACnetNetworkNumber().GetUInt16Value();

            if (networkNumber.HasValue)
            {
                // The service the broadcast came in on becomes the route to that source network.
                UpdateRoutingTable(networkNumber.Value, aIncomingNpdu.GetNpduService(), localAddress);
            }

            //Forward incoming global-broadcast message from all BACnet services orher than itself
            foreach (INetworkLayerService serviceNpdu in router.GetServicesNpdu().Where(serviceNpdu => serviceNpdu != aIncomingNpdu.GetNpduService()))
            {
                // Ports are compared by reference to skip the incoming one. Each copy is addressed
                // to a fresh global broadcast and loses one hop in DispatchMessage.
                DispatchMessage(serviceNpdu, BACnet_Address.NewGlobalBroadcast(), aIncomingNpdu);
            }

        }

        /// <summary>
        /// Forwards one NPDU through aServiceNpdu with its hop count decremented, copying the reply
        /// flag, priority, message type and payload.
        /// </summary>
        private void DispatchMessage(INetworkLayerService aServiceNpdu, BACnet_Address aPeerAddress, INpduDataItf aIncomingNpdu)
        {
            //Get hopcount and check
            byte lHopCount = aIncomingNpdu.GetHopCount();

            // A hop count of 0 ends the NPDU's travel here; for example, an NPDU received with 1
            // is sent on with 0, and the next router drops it.
            if (lHopCount == 0)
            {
                return;
            }

            INpduDataItf nlpdu = aServiceNpdu.NewOutgoingNpdu(aPeerAddress);

            // In an incoming NPDU the local address is the destination and the peer address is the
            // source; the outgoing NPDU uses the opposite roles. Crossing them here keeps source
            // and destination unchanged.
            nlpdu.SetLocalAddress(aIncomingNpdu.GetPeerAddress());
            nlpdu.SetPeerAddress(aIncomingNpdu.GetLocalAddress());
            nlpdu.SetDataExpectingReply(aIncomingNpdu.GetDataExpectingReply());
            nlpdu.SetNetworkPriority(aIncomingNpdu.GetNetworkPriority());
            // lHopCount is at least 1 here, so the byte subtraction cannot wrap below 0.
            nlpdu.SetHopCount((byte)(lHopCount - 1));
            nlpdu.SetNetworkMessageType(aIncomingNpdu.GetNetworkMessageType());
            // Pushes the incoming payload into the new buffer, which is why callers restore the
            // buffer before forwarding.
            nlpdu.GetBuffer().PushOctetString(aIncomingNpdu.GetBuffer());

            //Re-send the incoming message through the given local service
            aServiceNpdu.DataRequest(nlpdu);
        }

        /// <summary>
        /// Records or overwrites the port for a network, so the port that most recently delivered a
        /// broadcast from it wins.
        /// </summary>
        private void UpdateRoutingTable(ushort aNetworkNumber, INetworkLayerService aServiceNpdu, BACnet_Address aPeerRouter)
        {
            // The source network of a broadcast is reachable through the port it came in on.
            // Network 0 is the local network of that port, not a route.
            if (aNetworkNumber == 0 || aServiceNpdu == null)
            {
                return;
            }
            routingTable[aNetworkNumber] = aServiceNpdu;
        }

        /// <summary>
        /// Decodes network-layer messages by type, then restores the buffer and routes the NPDU.
        /// Unlike DataIndication, it never hands the NPDU to the client.
        /// </summary>
        protected virtual void ProcessNetworkMessage(INpduDataItf aIncomingNpdu)
        {

            BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();

            //Backup buffer
            byte[] backupBuffer = buffer.GetByteArrayValue();

            //Process the received message
            byte? messageType = aIncomingNpdu.GetNetworkMessageType();

            // A null message type skips decoding. NetworkMessageType covers codes 0 to 9, so other
            // bytes match no case and only the routing below follows.
            if (messageType != null)
                switch ((NetworkMessageType)messageType)
                {
                    case NetworkMessageType.NlmWhoIsRouterToNetwork:
                        break;

                    case NetworkMessageType.NlmICouldBeRouterToNetwork:
                        // Needs exactly 4 bytes: the byte at offset 0, a 2-byte network number at
                        // offsets 1–2 and a performance index at offset 3.
                        if (buffer.GetLength() == 4)
                        {
                            ushort DNET = (ushort)buffer.GetUnsgndIntgr(1, 2);
                            byte PerformanceIndex = buffer.GetByte(3);
                        }
                        break;

                    case NetworkMessageType.NlmRejectMessageToNetwork:
                        if (buffer.GetLength() == 4)
                        {
                            byte RejectMessageReason = buffer.GetByte(1);
                            ushort DNET = (ushort)buffer.GetUnsgndIntgr(2, 2);
                        }
                        break;

                    case NetworkMessageType.NlmRouterBusyToNetwork:
                        {
                            BACnet_Address localAddress = new BACnet_Address(
                            aIncomingNpdu.GetNpduService().GetLocalNetworkNumber(),
                            aIncomingNpdu.GetDataLpdu().GetPeerMacAddress());

                            // (length − 1) / 2 counts the 2-byte network numbers after the first
                            // byte; for example, 7 bytes give 3.
                            int DNETcounter = (buffer.GetLength() - 1) / 2;
                        }
                        break;

                    case NetworkMessageType.NlmRouterAvailableToNetwork:
                        {
                            BACnet_Address localAddress = new BACnet_Address(
                            aIncomingNpdu.GetNpduService().GetLocalNetworkNumber(),
                            aIncomingNpdu.GetDataLpdu().GetPeerMacAddress());

                            int DNETcounter = (buffer.GetLength() - 1) / 2;
                        }

                        break;

                    case NetworkMessageType.NlmInitializeRoutingTable:
                        // Offset 1 skips the first byte. The next byte is the port count, followed
                        // by entries made of a 2-byte network number, a port id byte, an info
                        // length byte and that many info bytes.
                        int offset = 1;

                        if (buffer.GetLength() < offset + 1) break;

                        byte numberOfPorts = buffer.GetByte(offset++);

                        ushort[] lDNET = new ushort[numberOfPorts];
                        byte[] lPortID = new byte[numberOfPorts];
                        byte[][] lPortInfo = new byte[numberOfPorts][];

                        int idx = 0;

                        while (idx < numberOfPorts)
                        {
                            if (buffer.GetLength() < offset + 4) break;

                            lDNET[idx] = (ushort)buffer.GetUnsgndIntgr(offset, 2);
                            lPortID[idx] = buffer.GetByte(offset + 2);
                            byte LengthOfPortInfo = buffer.GetByte(offset + 3);

                            // Each entry must fit completely; a short buffer leaves the loop with
                            // idx below the count.
                            if (buffer.GetLength() < offset + 4 + LengthOfPortInfo) break;

                            lPortInfo[idx] = buffer.GetByteArray(offset + 4, LengthOfPortInfo);
                            // For example, a count of 2 with info lengths 3 and 0: the first entry
                            // spans offsets 2–8, so offset becomes 9, and the second spans 9–12,
                            // so offset becomes 13. The buffer length must then be exactly 13 to
                            // pass both checks below.
                            offset = offset + 4 + LengthOfPortInfo;

                            ++idx;
                        }

                        if (idx != numberOfPorts) break;

                        if (buffer.GetLength() != offset) break;

                        break;

                    case NetworkMessageType.NlmInitializeRoutingTableAck:
                        // The ack uses the same entry layout, but is not checked for trailing
                        // bytes after the last entry.
                        int offsetAck = 1;

                        if (buffer.GetLength() < offsetAck + 1) break;

                        byte numberOfPortsAck = buffer.GetByte(offsetAck++);

                        ushort[] lDnetAck = new ushort[numberOfPortsAck];
                        byte[] lPortIdAck = new byte[numberOfPortsAck];
                        byte[][] lPortInfoAck = new byte[numberOfPortsAck][];

                        int idxAck = 0;

                        while (idxAck < numberOfPortsAck)
                        {
                            if (buffer.GetLength() < offsetAck + 4) break;

                            lDnetAck[idxAck] = (ushort)buffer.GetUnsgndIntgr(offsetAck, 2);
                            lPortIdAck[idxAck] = buffer.GetByte(offsetAck + 2);
                            byte LengthOfPortInfoAck = buffer.GetByte(offsetAck + 3);

                            if (buffer.GetLength() < offsetAck + 4 + LengthOfPortInfoAck) break;

                            lPortInfoAck[idxAck] = buffer.GetByteArray(offsetAck + 4, LengthOfPortInfoAck);
                            offsetAck = offsetAck + 4 + LengthOfPortInfoAck;

                            ++idxAck;
                        }

                        break;

                    case NetworkMessageType.NlmEstablishConnectionToNetwork:
                        if (buffer.GetLength() == 4)
                        {
                            ushort DNET = (ushort)buffer.GetUnsgndIntgr(1, 2);
                            byte TerminationTime = buffer.GetByte(3);
                        }
                        break;

                    case NetworkMessageType.NlmDisconnectConnectionToNetwork:
                        // Needs exactly 3 bytes: the first byte and a 2-byte network number.
                        if (buffer.GetLength() == 3)
                        {
                            ushort DNET = (ushort)buffer.GetUnsgndIntgr(1, 2);

                            if (routingTable.ContainsKey(DNET))
                            {
                                INetworkLayerService localService = routingTable[DNET];
                            }
                        }
                        break;
                }

            //Restore the original message
            buffer.ShiftByteArray(buffer.GetLength());
            // Restores the bytes saved above, so the routing below forwards the message as it was
            // before decoding.
            buffer.UnshiftByteArray(backupBuffer);

            //Check if broadcast-message
            if (aIncomingNpdu.GetLocalAddress().IsGlobalBroadcast())
            {
                // Global broadcasts are learned from and re-sent on the other ports.
                DispatchGlobalBroadcast(aIncomingNpdu);
            }
            //Check if not a local address
            else if (!aIncomingNpdu.GetLocalAddress().IsLocalNetwork(localServiceNpdu.GetLocalNetworkNumber()) || localServiceNpdu != aIncomingNpdu.GetNpduService())
            {

                // Reached when the destination is on another network or the NPDU came in on a port
                // other than the primary one. NPDUs for the primary port's own network that
                // arrived on that port are not forwarded.
                BACnet_Address localAddress = aIncomingNpdu.GetLocalAddress();

                //Find transceiver's index for the outgoing message
                ushort? indexedNetworkNumber = localAddress.GetBACnetNetworkNumber().GetUInt16Value();

                if (!indexedNetworkNumber.HasValue)
                {
                    return;
                }

                ushort networkNumber = indexedNetworkNumber.Value;

                // No learned route for this network, so the NPDU is dropped.
                if (!routingTable.ContainsKey(networkNumber))
                {
                    return;
                }

                INetworkLayerService localService = routingTable[networkNumber];

                DispatchMessage(localService, localAddress, aIncomingNpdu);

            }
        }

        private partial class BACnet_Router
        {
            /// <summary>
            /// Port ids are unique per shared router; a second service on the same id throws
            /// InvalidParameter and leaves the first one in place.
            /// </summary>
            public void AddServiceNpdu(byte aPortId, INetworkLayerService aServiceNpdu)
            {

                if (portToServicesNpdu.ContainsKey(aPortId))
                {
                    throw new InvalidParameter("Local Port is not Available");
                }

                portToServicesNpdu.Add(aPortId, aServiceNpdu);
            }

            /// <summary>
            /// Same uniqueness rule for data-link services, kept in a separate map, so an NPDU
            /// service and an LPDU service may share a port id.
            /// </summary>
            public void AddServiceLpdu(byte aPortId, IDataLayerService aServiceNpdu)
            {
                if (portToServicesLpdu.ContainsKey(aPortId))
                {
                    throw new InvalidParameter("Local Port is not Available");
                }

                portToServicesLpdu.Add(aPortId, aServiceNpdu);
            }

            private readonly Dictionary<byte, INetworkLayerService> portToServicesNpdu = new Dictionary<byte, INetworkLayerService>();
            private readonly Dictionary<byte, IDataLayerService> portToServicesLpdu = new Dictionary<byte, IDataLayerService>();

            /// <summary>
            /// Returns a live view of the map's values, so ports added later appear in it. Adding a
            /// port while a caller is enumerating it makes that enumeration throw
            /// InvalidOperationException.
            /// </summary>
            public Dictionary<byte, INetworkLayerService>.ValueCollection GetServicesNpdu()
            {
                return portToServicesNpdu.Values;
            }
        }

        /// <summary>
        /// Codes matched in ProcessNetworkMessage after it casts the raw message-type byte.
        /// </summary>
        private enum NetworkMessageType : byte
        {
            NlmWhoIsRouterToNetwork = 0,
            NlmIAmRouterToNetwork = 1,
            NlmICouldBeRouterToNetwork = 2,
            NlmRejectMessageToNetwork = 3,
            NlmRouterBusyToNetwork = 4,
            NlmRouterAvailableToNetwork = 5,
            NlmInitializeRoutingTable = 6,
            NlmInitializeRoutingTableAck = 7,
            NlmEstablishConnectionToNetwork = 8,
            NlmDisconnectConnectionToNetwork = 9
        }


    }
}
