/*
 * Runs the BACnet network-layer message traffic for an NPDU service: building, sending, receiving
 * and forwarding Who-Is-Router, I-Am-Router, Router-Busy, Router-Available, Reject-Message,
 * Initialize-Routing-Table, What-Is-Network-Number and Network-Number-Is messages. Incoming
 * messages enter through ProcessNetworkLayerMessage, which dispatches by type to a Process
 * handler; the handler updates the routing and port data held by the owning BACnet_NpduServiceImpl
 * and may answer or rebroadcast through a Send method. Outgoing messages are built by the New
 * factories on top of NewOutgoingNpdu and NewOutgoingNlMessage, then pass through
 * ValidateIndNetAndRoute or EncodeNpduAndSendLpdu to the client LPDU layer. Timers drive periodic
 * router and network-number discovery, one-shot retries for busy ports, recovery of busy routes
 * and delayed Network-Number-Is replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;

namespace BACnetNpdu
{
    /// <summary>
    /// Keeps no routing table of its own: every route, port and data-link query or update goes
    /// through npduServiceImpl, and the only state here is the two discovery timers, their periods
    /// and the set of ports waiting to send a delayed Network-Number-Is.
    /// </summary>
    internal class NpduServiceImplNlMessages : NlDataTypes
    {
        /// <summary>
        /// Delay in milliseconds before a non-router whose port number is Configured answers a
        /// What-Is-Network-Number; see the deferral branch in SendNetworkNumberIs.
        /// </summary>
        private const int NETWORK_NUMBER_IS_TIMEOUT_U = 10000;    // 10 seconds
        /// <summary>
        /// Delay in milliseconds before a port whose startup send returned PortInProgress gets its
        /// one retry; shared by router discovery and network-number discovery.
        /// </summary>
        private const int WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U = 2000;
        /// <summary>
        /// Default value of RouterDiscoveryPeriod in milliseconds, so periodic router discovery is
        /// on unless the period is set to zero.
        /// </summary>
        private const int ROUTER_DISCOVERY_TIMEOUT = 30 * 60 * 1000;  // 30 minutes
        private readonly BACnet_NpduServiceImpl npduServiceImpl;
        /// <summary>
        /// Ports that have a deferred Network-Number-Is queued in networkNumberIsIimeoutPool;
        /// membership allows at most one pending reply per port, and a Network-Number-Is received
        /// on the port removes it again.
        /// </summary>
        private readonly List<BACnet_Unsigned8> netNumIsToEntries = new List<BACnet_Unsigned8>();
        /// <summary>
        /// Separate timeout pool used only for the deferred Network-Number-Is replies; its callback
        /// is always TimeoutNetNumIs with the port id as argument.
        /// </summary>
        private readonly ITimeoutPoolItf networkNumberIsIimeoutPool = new TimeoutPool();
        /// <summary>
        /// Single node reused for the periodic router-discovery cycle; created on the first
        /// all-ports run and re-armed by every later one.
        /// </summary>
        private TimerNode routerDiscoveryTimer;
        /// <summary>
        /// Period in milliseconds for repeating the all-ports router discovery; it is read each
        /// time that run ends, so a new value applies from the next scheduling, and zero stops the
        /// cycle.
        /// </summary>
        public uint RouterDiscoveryPeriod = ROUTER_DISCOVERY_TIMEOUT;
        /// <summary>
        /// Single node reused for the periodic network-number discovery cycle, handled the same way
        /// as routerDiscoveryTimer.
        /// </summary>
        private TimerNode netNumDiscoveryTimer;
        /// <summary>
        /// Zero by default, so network-number discovery runs only when triggered unless a period is
        /// set.
        /// </summary>
        public uint NetNumDiscoveryPeriod = 0;

        /// <summary>
        /// Stores the owning service; every routing-table, port and configuration lookup in this
        /// class is delegated to it.
        /// </summary>
        public NpduServiceImplNlMessages(BACnet_NpduServiceImpl npduServiceImpl)
        {
            this.npduServiceImpl = npduServiceImpl;
        }

        /// <summary>
        /// With a port id, sends the startup pair on that port only and returns; with null, sends
        /// on each port from GetLocalPortList(true) and then re-arms itself as the periodic timer
        /// handler with a null argument, so each firing repeats the full all-ports run. Any
        /// exception is caught and logged as a warning, so none leaves this method.
        /// </summary>
        public void BroadcastWhoIsAndIAmRouterAtInitialization(object portId)
        {
            try
            {
                if (portId != null)
                {
                    // The argument must be a BACnet_Unsigned8; any other type makes the cast throw
                    // InvalidCastException, which ends up in the catch below and is only logged.
                    var status = SendInitTimeWhoIsAndIAmRouter((BACnet_Unsigned8)portId);
                    // FENRETEC_BUSY retries this single port after
                    // WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U ms; the retry is not repeated if
                    // the port is still busy.
                    if (status == FenreTecStatus.PortInProgress)
                    {
                        FenreTecTimer.AddTimeout(new TimerNode(SendInitTimeWhoIsAndIAmRouterTimerhandler,
                                                             (BACnet_Unsigned8)portId,
                                                             WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U));
                    }
                    // Returning here keeps a single-port call from touching routerDiscoveryTimer,
                    // so only the null-argument path drives the periodic cycle.
                    return;
                }

                List<BACnet_Unsigned8> portIdList = npduServiceImpl.GetLocalPortList(true);
                foreach (BACnet_Unsigned8 certainPortId in
                    portIdList)
                {
                    var status = SendInitTimeWhoIsAndIAmRouter(certainPortId);
                    if (status == FenreTecStatus.PortInProgress)
                    {
                        // Each busy port gets its own one-shot retry node carrying that port id,
                        // while the remaining ports still send during this pass.
                        FenreTecTimer.AddTimeout(new TimerNode(SendInitTimeWhoIsAndIAmRouterTimerhandler,
                                                             certainPortId,
                                                             WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U));
                    }
                }
                // A zero period skips rescheduling, so when this run came from the timer the cycle
                // ends here.
                if (RouterDiscoveryPeriod != 0)
                {
                    // The node's handler is this method and its argument is null, so every timer
                    // firing takes the all-ports branch above.
                    if (routerDiscoveryTimer == null)
                        routerDiscoveryTimer = new TimerNode(BroadcastWhoIsAndIAmRouterAtInitialization, null,
                                                             RouterDiscoveryPeriod);
                    else
                    {
                        // Timeout is refreshed so a changed RouterDiscoveryPeriod takes effect,
                        // and the node is taken off the timer before being added again, which
                        // matters when this runs while the node is still pending, for example from
                        // ProcessNetworkNumberIsMessage.
                        routerDiscoveryTimer.Timeout = RouterDiscoveryPeriod;
                        FenreTecTimer.RemoveTimeout(routerDiscoveryTimer);
                    }
                    FenreTecTimer.AddTimeout(routerDiscoveryTimer);
                }
            }
            catch (Exception e)
            {
                // An exception from one port stops the loop, so later ports are not sent to and
                // the periodic timer is not re-armed in that run.
                Logger.WriteLog(Logger.LogType.Warning, e);
            }
        }

        /// <summary>
        /// Timer callback that converts the object argument back to a port id; the returned status
        /// is dropped.
        /// </summary>
        private void SendInitTimeWhoIsAndIAmRouterTimerhandler(object portId)
        {
            SendInitTimeWhoIsAndIAmRouter((BACnet_Unsigned8)portId);
        }

        /// <summary>
        /// Sends a Who-Is-Router with no DNET on the port and then, if the port is neither busy nor
        /// concealed, an I-Am-Router for that port. The Who-Is status is returned so callers can
        /// schedule a retry; SendIAmRouter itself sends nothing on a non-router, so a plain device
        /// only asks.
        /// </summary>
        private FenreTecStatus SendInitTimeWhoIsAndIAmRouter(BACnet_Unsigned8 portId)
        {
            FenreTecStatus status = SendWhoIsRouter(portId, null, null, null);

            // On PortInProgress the I-Am-Router is skipped too, so both messages go out together
            // on the retry.
            if (status == FenreTecStatus.PortInProgress)
                return status;
            // A concealed port only asks and never advertises routes.
            if (npduServiceImpl.IsPortConcealed(portId))
                return status;
            SendIAmRouter(portId, null, null);
            return status;
        }

        /// <summary>
        /// Same structure as BroadcastWhoIsAndIAmRouterAtInitialization but for network-number
        /// discovery: a port id argument sends on that port only, null sends on each non-concealed
        /// port and re-arms netNumDiscoveryTimer when NetNumDiscoveryPeriod is non-zero. The
        /// single-port branch does not check concealment.
        /// </summary>
        public void BroadcastNetNumDiscoveryAtInitialization(object portId)
        {
            try
            {
                if (portId != null)
                {
                    // The argument must be a BACnet_Unsigned8; a wrong type throws inside the try
                    // and is only logged.
                    var status = SendInitTimeNetNumDiscovery((BACnet_Unsigned8)portId);
                    if (status == FenreTecStatus.PortInProgress)
                    {
                        FenreTecTimer.AddTimeout(new TimerNode(SendInitTimeNetNumDiscoveryTimerhandler,
                                                             (BACnet_Unsigned8)portId,
                                                             WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U));
                    }
                    // As in router discovery, the single-port path returns before any periodic
                    // rescheduling.
                    return;
                }

                List<BACnet_Unsigned8> portIdList = npduServiceImpl.GetLocalPortList(true);
                foreach (BACnet_Unsigned8 certainPortId in
                    portIdList)
                {
                    //The BACnet Device that issues the Who-Is-Router-To-Network message shall ignore 
                    //any received I-Am-Router-To-Network messages that contain any of the DNETs 
                    //used in the messages that the device issued since its startup.
                    //That is ConcealNetwork logic implementation
                    if (npduServiceImpl.IsPortConcealed(certainPortId))
                        continue;

                    // PortInProgress from the What-Is-Network-Number send schedules one retry for
                    // this port after WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U milliseconds; the
                    // retry handler does not schedule another.
                    var status = SendInitTimeNetNumDiscovery(certainPortId);
                    if (status == FenreTecStatus.PortInProgress)
                    {
                        FenreTecTimer.AddTimeout(new TimerNode(SendInitTimeNetNumDiscoveryTimerhandler,
                                                             certainPortId,
                                                             WHO_IS_ROUTER_TIMEOUT_PORT_IN_PROGRESS_U));
                    }
                }
                // NetNumDiscoveryPeriod starts at zero, so by default this block is skipped and no
                // periodic cycle exists.
                if (NetNumDiscoveryPeriod != 0)
                {
                    if (netNumDiscoveryTimer == null)
                        netNumDiscoveryTimer = new TimerNode(BroadcastNetNumDiscoveryAtInitialization, null,
                                             NetNumDiscoveryPeriod);
                    else
                    {
                        // Period refreshed and node re-queued, matching the router-discovery timer
                        // handling.
                        netNumDiscoveryTimer.Timeout = NetNumDiscoveryPeriod;
                        FenreTecTimer.RemoveTimeout(netNumDiscoveryTimer);
                    }
                    FenreTecTimer.AddTimeout(netNumDiscoveryTimer);
                }
            }
            catch (Exception e)
            {
                // A failure on one port ends the loop and skips the rescheduling, as in router
                // discovery.
                Logger.WriteLog(Logger.LogType.Warning, e);
            }
        }

        /// <summary>
        /// Retry callback for a busy port; the status is ignored, so the port is not retried again.
        /// </summary>
        private void SendInitTimeNetNumDiscoveryTimerhandler(object portId)
        {
            SendInitTimeNetNumDiscovery((BACnet_Unsigned8)portId);
        }

        /// <summary>
        /// SendWhatIsNetworkNumber only sends while the port is Unconfigured and
        /// SendNetworkNumberIs only sends once it is not, and the status does not change between
        /// the two calls, so for a port at most one of them goes out.
        /// </summary>
        private FenreTecStatus SendInitTimeNetNumDiscovery(BACnet_Unsigned8 portId)
        {
            FenreTecStatus status = SendWhatIsNetworkNumber(portId);
            if (status == FenreTecStatus.PortInProgress)
                return status;
            // localBroadcast false means the reply is sent at once, even by a non-router, instead
            // of being deferred like an answer to a request.
            SendNetworkNumberIs(portId, false, false);
            return status;
        }

        /// <summary>
        /// Sends a Who-Is-Router for net on each local port, skipping concealed ports when
        /// exceptConcealedPort is set. When forwarding an incoming NPDU, the arrival port is
        /// skipped and the arrival port's local network is passed as msgRecvDnet so SendWhoIsRouter
        /// writes it into the outgoing local address; with a null NPDU localNet stays null.
        /// </summary>
        public void BroadcastWhoIsRouterToNetwork(INpduDataItf aIncomingNpdu, BACnet_Unsigned16 net, bool exceptConcealedPort)
        {
            BACnet_Unsigned16 localNet = null;
            List<BACnet_Unsigned8> portIdList = npduServiceImpl.GetLocalPortList(true);
            foreach (BACnet_Unsigned8 portId in portIdList)
            {
                if (exceptConcealedPort && npduServiceImpl.IsPortConcealed(portId))
                    continue;
                if (aIncomingNpdu != null)
                {
                    BACnet_Unsigned8 incomingPortId = aIncomingNpdu.GetDataLpdu().GetPortId();
                    localNet = npduServiceImpl.GetLocalDnetFromPort(incomingPortId);

                    // Do not re-broadcast to the port from whence it came
                    if (portId.Equals(incomingPortId))
                        continue;
                }
                SendWhoIsRouter(portId, aIncomingNpdu, net, localNet);
            }
        }

        /// <summary>
        /// Builds an outgoing NPDU for a peer: null when the peer or its network number is null,
        /// and for a non-local network the route state is checked first. The port comes from the
        /// network, and the link destination is the peer MAC unless a router address is recorded
        /// for the network, in which case the frame goes to that router while the peer address
        /// still carries the final station.
        /// </summary>
        public INpduDataItf NewOutgoingNpdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress)
        {
            if (aPeerAddress == null)
                return null;
            BACnet_Unsigned16 net = aPeerAddress.GetBACnetNetworkNumber();
            if (net == null)
                return null; // GlobalBroadcast Shouldn't be passed to router.

            if (!npduServiceImpl.IsNetLocal(net))
            {
                RouterState? state = npduServiceImpl.GetDnetState(net);
                if (state == null || state == RouterState.RouterUnreachable)
                {
                    // Unknown or unreachable routes start a Who-Is-Router on every port before
                    // throwing DnetUnreachable, so the caller fails now but a later call may find
                    // the route learned from the I-Am-Router replies.
                    npduServiceImpl.BroadcastWhoIsRouterToNetwork(null, net, false);
                    throw new DnetUnreachable();
                }
                if (state == RouterState.RouterBusy)
                {
                    // A busy route throws DnetBusy without any discovery;
                    // ProcessRouterToNetworkMessage schedules the return to RouterNormal.
                    throw new DnetBusy();
                }
            }
            BACnet_Unsigned8 portId = npduServiceImpl.GetPortIdFromDnet(net);
            BACnet_OctetString aDadr = aPeerAddress.GetBACnetMacAddress();
            DnetNpduData dnetNpduData = npduServiceImpl.GetDnetNpduData(net);
            // Example: peer on remote network 5 whose DnetNpduData has router MAC R gives aDadr R,
            // so the LPDU is addressed to R and not to the peer's own MAC.
            if (dnetNpduData != null && dnetNpduData.RouterAddress != null)
                aDadr = dnetNpduData.RouterAddress;

            ILpduDataItf lpdu = npduServiceImpl.GetClientLpdu().NewOutgoingLpdu(portId, aDadr);
            // A null source falls back to the service's local address.
            BACnet_Address srcAddress = aSourceAddress ??
                                        npduServiceImpl.GetLocalAddress();
            return BACnet_NpduDataImpl.NewOutgoingNpdu(npduServiceImpl, lpdu, srcAddress, aPeerAddress);
        }

        /// <summary>
        /// Forwards a received network message on every port except exceptPort, one copy per port
        /// built through npduServiceImpl.NewOutgoingNpdu for that port's local network. Each copy
        /// carries the incoming message type and payload, the incoming hop count minus one, the
        /// remote-address flag set, and the original source address except on orgPortId.
        /// </summary>
        private void BroadcastMessageToTheNetwork(BACnet_Unsigned8 orgPortId, BACnet_Address aSrcAddress,
                                                  INpduDataItf aOutgoingNpdu, BACnet_Unsigned8 exceptPort)
        {
            // An invalid local address on the incoming NPDU is replaced by null before it reaches
            // EncodeNpci.
            BACnet_Address aDadr = aOutgoingNpdu.GetLocalAddress();
            if (!aDadr.IsValid())
                aDadr = null;
            List<BACnet_Unsigned8> portIdList = npduServiceImpl.GetLocalPortList(true);
            foreach (BACnet_Unsigned8 certainPortId in portIdList)
            {
                // If the Message was received on the port, 
                // you shouldn't broadcast back on that port.
                if (exceptPort != null && exceptPort.Equals(certainPortId))
                    continue;

                // The hop count is read from the incoming NPDU on each pass; zero ends the whole
                // method, including ports not yet visited, and otherwise each copy gets one less,
                // e.g. 255 becomes 254.
                byte hopCount = aOutgoingNpdu.GetHopCount();
                BACnet_Address remoteAddress = new BACnet_Address(npduServiceImpl.GetLocalDnetFromPort(certainPortId));

                // HopCount is not expired. Then it will be re-broadcasted
                if (hopCount == 0)
                    return;

                // A null NPDU throws InvalidRequestParam out of the loop, so later ports get no
                // copy; a non-local remote address can also throw DnetUnreachable or DnetBusy from
                // NewOutgoingNpdu.
                INpduDataItf outgoingNpdu = npduServiceImpl.NewOutgoingNpdu(remoteAddress);
                if (outgoingNpdu == null)
                    throw new InvalidRequestParam();

                // The port the message arrived on gets no source address, while every other port
                // gets the original source so replies can find their way back.
                BACnet_Address peerAddress = orgPortId.Equals(certainPortId) ? null : aSrcAddress;
                outgoingNpdu.SetHopCount((byte)(hopCount - 1));
                outgoingNpdu.SetNetworkMessageType(aOutgoingNpdu.GetNetworkMessageType());
                // The incoming payload is appended after whatever the new NPDU's buffer already
                // holds.
                outgoingNpdu.GetBuffer().PushOctetString(aOutgoingNpdu.GetBuffer());
                outgoingNpdu.SetRemoteAddressFlag(true);
                npduServiceImpl.EncodeNpci(outgoingNpdu, peerAddress, aDadr);
                // The DataRequest status is not checked, so a failing port does not stop the other
                // copies.
                npduServiceImpl.GetClientLpdu().DataRequest(certainPortId, outgoingNpdu.GetDataLpdu());

            }

        }

        /// <summary>
        /// Drops messages without an arrival port, then dispatches the known message types to their
        /// handlers. Any other type is ignored by non-routers; a router answers a non-broadcast one
        /// with a Reject-Message-To-Network carrying NlRmUnknownNetworkMessage, and drops a
        /// broadcast one silently.
        /// </summary>
        public void ProcessNetworkLayerMessage(INpduDataItf aIncomingNpdu, BACnet_Address aSadr,
                                               BACnet_Address aDadr, BACnet_NetworkMessageType aNlMsgType)
        {
            BACnet_Buffer incomingBuffer = aIncomingNpdu.GetBuffer();
            BACnet_Unsigned8 portId = aIncomingNpdu.GetDataLpdu().GetPortId();

            if (portId == null)
                return;

            switch (aNlMsgType)
            {
                case BACnet_NetworkMessageType.NlmIAmRouterToNetwork:

                    // I-Am-Router and Router-Available both record routes as RouterNormal, while
                    // Router-Busy records RouterBusy; the rest of the handling is shared.
                    ProcessRouterToNetworkMessage(aIncomingNpdu, BACnet_NetworkMessageType.NlmIAmRouterToNetwork, RouterState.RouterNormal);
                    return;
                case BACnet_NetworkMessageType.NlmRouterBusyToNetwork:
                    ProcessRouterToNetworkMessage(aIncomingNpdu, BACnet_NetworkMessageType.NlmRouterBusyToNetwork, RouterState.RouterBusy);
                    return;
                case BACnet_NetworkMessageType.NlmRouterAvailableToNetwork:
                    ProcessRouterToNetworkMessage(aIncomingNpdu, BACnet_NetworkMessageType.NlmRouterAvailableToNetwork,
                                                  RouterState.RouterNormal);
                    return;
                case BACnet_NetworkMessageType.NlmRejectMessageToNetwork:
                    ProcessRejectMessageToNetwork(aIncomingNpdu, incomingBuffer);
                    return;
                case BACnet_NetworkMessageType.NlmWhoIsRouterToNetwork:
                    // Only the Who-Is-Router handler receives aSadr, which it uses as the source
                    // address when it forwards the query.
                    ProcessWhoIsRouterMessage(aIncomingNpdu, aIncomingNpdu.GetBuffer(), aSadr);
                    return;
                case BACnet_NetworkMessageType.NlmInitializeRoutingTable:
                    ProcessInitializeRoutingTableMessage(aIncomingNpdu, aIncomingNpdu.GetBuffer());
                    return;
                case BACnet_NetworkMessageType.NlmInitializeRoutingTableAck:
                    ProcessInitializeRoutingTableAckMessage(aIncomingNpdu, incomingBuffer);
                    return;
                case BACnet_NetworkMessageType.NlmWhatIsNetworkNumber:
                    ProcessWhatIsNetworkNumberMessage(aIncomingNpdu, incomingBuffer);
                    return;
                case BACnet_NetworkMessageType.NlmNetworkNumberIs:
                    ProcessNetworkNumberIsMessage(aIncomingNpdu, incomingBuffer);
                    return;

            }

            // Only router can route 
            if (!npduServiceImpl.IsRouter())
                return;

            // Rejecting only non-broadcast requests means a broadcast of an unknown message type
            // never produces a flood of rejects.
            if (!npduServiceImpl.IsBroadcastRequest(aIncomingNpdu))
            {
                // The incoming local address is passed as the reject's aSadr, its peer address as
                // aDadr, and the peer address's network number as the rejected network.
                SendRejectMessageToNetwork(aIncomingNpdu, aIncomingNpdu.GetLocalAddress(), aIncomingNpdu.GetPeerAddress(),
                                           BACnet_RejectMsgtoNetReasonType.NlRmUnknownNetworkMessage,
                                           aIncomingNpdu.GetPeerAddress().GetBACnetNetworkNumber());
            }
        }

        /// <summary>
        /// Replies to the sender of aIncomingNpdu with a Reject-Message-To-Network on the port the
        /// message arrived on. The payload is one reason octet followed by a two-octet network,
        /// three octets in all, which is the length ProcessRejectMessageToNetwork requires.
        /// </summary>
        public void SendRejectMessageToNetwork(INpduDataItf aIncomingNpdu, BACnet_Address aSadr, BACnet_Address aDadr,
                                               BACnet_RejectMsgtoNetReasonType aRejectReason, BACnet_Unsigned16 net)
        {
            BACnet_OctetString aOriginalSrc = aIncomingNpdu.GetDataLpdu().GetPeerMacAddress();
            BACnet_Unsigned8 incomingPortId = aIncomingNpdu.GetDataLpdu().GetPortId();
            // Network number 0 with the sender's link MAC addresses the station that sent the
            // incoming frame directly.
            BACnet_Address peerAddress = new BACnet_Address(new BACnet_Unsigned16(0), aOriginalSrc);

            // aIncomingNpdu's portId is same with OutCommingNpdu's port Id

            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(peerAddress,
                                                             BACnet_NetworkMessageType.NlmRejectMessageToNetwork);
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            outgoingBuffer.PushByte((byte)aRejectReason);
            // Example: reason NlRmOther with net 10 yields the reason octet followed by two octets
            // holding 10.
            if (net != null && net.IsValid())
            {
                outgoingBuffer.PushUInt((uint)((BACnet_Unsigned)net).Value, BACnet_Unsigned16.Length);
            } else
            {
                outgoingBuffer.PushUInt((byte)aRejectReason, BACnet_Unsigned16.Length);
            }

            npduServiceImpl.EncodeNpci(outgoingNpdu, aSadr, aDadr);
            // DataRequest uses the arrival port explicitly, whatever port NewOutgoingNpdu chose
            // for the reply.
            npduServiceImpl.GetClientLpdu().DataRequest(incomingPortId, outgoingNpdu.GetDataLpdu());

        }

        /// <summary>
        /// Builds a Who-Is-Router as a local broadcast on the port's network, optionally naming
        /// net, and sends it on portId. When forwarding, the incoming payload, remote-address flag
        /// and address fields are carried over, and the outgoing local address network is finally
        /// set to msgRecvDnet. Returns OperationUnsuccessful for a null port or message, otherwise
        /// the EncodeNpduAndSendLpdu status.
        /// </summary>
        public FenreTecStatus SendWhoIsRouter(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu,
                                            BACnet_Unsigned16 net, BACnet_Unsigned16 msgRecvDnet)
        {
            if (portId == null)
                return FenreTecStatus.OperationUnsuccessful;

            BACnet_Unsigned16 localDnetAddr = npduServiceImpl.GetLocalDnetFromPort(portId);

            INpduDataItf outgoingNpdu = NewWhoIsRouterToNetwork(BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(localDnetAddr)), net);
            if (outgoingNpdu == null)
                return FenreTecStatus.OperationUnsuccessful;

            // The payload of the incoming message is copied if the outgoing one has none
            if (aIncomingNpdu != null && aIncomingNpdu.GetBuffer().GetLength() > 0)
            {
                // The incoming payload is copied only when the new message is empty, i.e. when net
                // was null; if net was given, the outgoing message keeps its own DNET.
                if (outgoingNpdu.GetBuffer().GetLength() == 0)
                    outgoingNpdu.GetBuffer().PushByteArray(aIncomingNpdu.GetBuffer().GetByteArray());
            }

            // A message forwarded to a port other than the one it came in on is marked as carrying
            // a remote address.
            if (aIncomingNpdu != null && !aIncomingNpdu.GetDataLpdu().GetPortId().Equals(portId))
            {
                outgoingNpdu.SetRemoteAddressFlag(true);
            }

            // Without an incoming NPDU this sets the local address network to 0; the next line
            // then overwrites it with msgRecvDnet, which is null on the startup path.
            ValidateIndAndSetReqNetParams(aIncomingNpdu, outgoingNpdu);

            outgoingNpdu.GetLocalAddress().SetBACnetNetworkNumber(msgRecvDnet);
            return EncodeNpduAndSendLpdu(portId, outgoingNpdu, null);
        }

        /// <summary>
        /// Parses Initialize-Routing-Table entries until the buffer is empty, each being DNET (2
        /// octets), Port ID (1), Port Info length (1) and Port Info. Port ID 0 entries delete
        /// routes and are not returned; other entries are checked and collected. An invalid entry
        /// sends a reject and returns null, but deletions already made by earlier entries stay.
        /// </summary>
        private List<RouteTableInfo> DecInitRoutingTableIndPortTableInfo(INpduDataItf aIncomingNpdu,
                                                                         BACnet_Buffer incomingBuffer, int length)
        {
            List<RouteTableInfo> tableList = new List<RouteTableInfo>();
            while (length > 0)
            {
                // Example entry 00 05 02 00: DNET 5, Port ID 2, no port info, so the entry is
                // collected with PortInfo null.
                var portDnet = new BACnet_Unsigned16(incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned16.Length));

                incomingBuffer.ShiftByteArray(BACnet_Unsigned16.Length);
                var portId = new BACnet_Unsigned8(incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned8.Length));
                incomingBuffer.ShiftByteArray(BACnet_Unsigned8.Length);

                var portInfolength = (int)incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned8.Length);
                incomingBuffer.ShiftByteArray(BACnet_Unsigned8.Length);

                // Port info is consumed here; length is then recomputed from what is left, so the
                // length argument only decides whether the loop runs at all.
                BACnet_OctetString portInfo = GetPortInfo(incomingBuffer, portInfolength);
                length = incomingBuffer.GetLength();
                if (portId.Value == 0)
                {
                    // Port ID 0 with a local DNET clears the routes learned through the local port
                    // serving it; with a remote DNET only that DNET's entry is deleted.
                    if (npduServiceImpl.IsNetLocal(portDnet))
                    {
                        BACnet_Unsigned8 localport = npduServiceImpl.GetPortFromLocalDnet(portDnet);
                        // The target router shall delete the routing table entry from the PortId port
                        npduServiceImpl.DeleteReachableDnetListToPortId(localport);
                    }
                    else
                        npduServiceImpl.DeleteDnetEntry(portDnet);
                }
                else
                {
                    // On failure a reject has already been sent by
                    // ValidatTablePortIdAndDnetUnknown, and returning null makes the caller send
                    // no acknowledgement.
                    if (!ValidatTablePortIdAndDnetUnknown(aIncomingNpdu, portId, portDnet))
                        return null;
                    RouteTableInfo routeInfo = new RouteTableInfo()
                                                   {
                                                       Dnet = portDnet,
                                                       PortId = portId,
                                                       PortInfo = portInfo
                                                   };
                    tableList.Add(routeInfo);
                }
            }
            return tableList;
        }

        /// <summary>
        /// Returns true when the payload has an odd length, and otherwise false with length set to
        /// the number of two-octet DNETs and state RouterBusy for a Router-Busy message,
        /// RouterNormal for any other. Example: 6 octets give length 3 and false; 5 octets give
        /// length 2 and true.
        /// </summary>
        private bool DecodeValueAndVerifyLength(BACnet_Buffer incomingBuffer, out RouterState state,
                                                BACnet_NetworkMessageType networkMessageType, out int length)
        {
            state = RouterState.RouterNormal;
            length = 0;
            length = incomingBuffer.GetLength() / 2;
            if (incomingBuffer.GetLength() != (length * 2))
                return true;

            if (networkMessageType == BACnet_NetworkMessageType.NlmRouterBusyToNetwork)
            {
                state = RouterState.RouterBusy;
            }
            else
            {
                state = RouterState.RouterNormal;
            }
            return false;
        }

        /// <summary>
        /// Appends each network number as two octets in list order; a null list or NPDU leaves the
        /// message unchanged, so a list of two networks adds four octets.
        /// </summary>
        private static void EncodeNetworkNumberList(List<BACnet_Unsigned16> aNetworkNumbers,
                                                    INpduDataItf outgoingNpdu)
        {
            if (aNetworkNumbers == null || outgoingNpdu == null)
                return;
            BACnet_Buffer outComingBuffer = outgoingNpdu.GetBuffer();

            var uintNets = aNetworkNumbers.Select(net => net.GetUInt32Value().Value);

            foreach (uint network in uintNets)
            {
                outComingBuffer.PushUInt(network, BACnet_Unsigned16.Length);
            }
        }

        /// <summary>
        /// Encodes the NPCI with a null first address and the given peer address, then hands the
        /// LPDU to the client layer. Returns ObjectCantBeNull when the NPDU or its LPDU is missing,
        /// otherwise the DataRequest status.
        /// </summary>
        private FenreTecStatus EncodeNpduAndSendLpdu(BACnet_Unsigned8 portId, INpduDataItf outgoingNpdu, BACnet_Address peerAddress)
        {
            if (outgoingNpdu == null)
                return FenreTecStatus.ObjectCantBeNull;
            npduServiceImpl.EncodeNpci(outgoingNpdu, null, peerAddress);
            ILpduDataItf lpdu = outgoingNpdu.GetDataLpdu();
            return lpdu == null ? FenreTecStatus.ObjectCantBeNull : npduServiceImpl.GetClientLpdu().DataRequest(portId, lpdu);
        }

        /// <summary>
        /// A zero or negative length returns null and consumes nothing, so the next entry starts
        /// right after the length octet.
        /// </summary>
        private static BACnet_OctetString GetPortInfo(BACnet_Buffer incomingBuffer, int portInfolength)
        {
            if (portInfolength <= 0)
                return null;

            // unkown common port address;
            int count = portInfolength;
            BACnet_OctetString portInfo = incomingBuffer.GetOctetString();
            // Exactly portInfolength octets are shifted off after the read, so the next entry's
            // position depends only on the declared length, whatever GetOctetString returned.
            incomingBuffer.ShiftOctetString(count);
            return portInfo;
        }

        private List<BACnet_Unsigned16> GetReachableDnetListForPort(BACnet_Unsigned8 portId)
        {
            // A null port yields null, which SendIAmRouter treats like an empty list.
            return (portId == null) ? null : npduServiceImpl.GetReachableDnetListToPortId(portId);
        }

        /// <summary>
        /// Maps a Reject-Message-To-Network reason to the state stored for the rejected network.
        /// Other, not-a-router and unknown-message reasons mark the route unreachable, router-busy
        /// marks it busy, and message-too-long, security and addressing errors set it to normal.
        /// Any other code throws InvalidParameter, which ProcessRejectMessageToNetwork does not
        /// catch.
        /// </summary>
        private RouterState GetRouterStateFromRejectReason(byte rejectionReason)
        {
            RouterState routerState;
            switch ((BACnet_RejectMsgtoNetReasonType)rejectionReason)
            {
                case BACnet_RejectMsgtoNetReasonType.NlRmOther:
                case BACnet_RejectMsgtoNetReasonType.NlRmNotRouterToDnet:
                case BACnet_RejectMsgtoNetReasonType.NlRmUnknownNetworkMessage:
                    routerState = RouterState.RouterUnreachable;
                    break;

                case BACnet_RejectMsgtoNetReasonType.NlRmRouterBusy:
                    routerState = RouterState.RouterBusy;
                    break;

                case BACnet_RejectMsgtoNetReasonType.NlRmMsgTooLong:
                case BACnet_RejectMsgtoNetReasonType.NlRmSecurityErr:
                case BACnet_RejectMsgtoNetReasonType.NlRmAddressingErr:
                    routerState = RouterState.RouterNormal;
                    break;

                default:
                    throw new InvalidParameter("Unknown reject reason received in reject-message-to-network");

            }

            return routerState;
        }

        /// <summary>
        /// A null network list still yields an I-Am-Router with an empty list; SendIAmRouter never
        /// passes one.
        /// </summary>
        private INpduDataItf NewIAmRouterToNetwork(BACnet_Address aPeerAddress,
                                                   List<BACnet_Unsigned16> aNetworkNumbers)
        {
            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(aPeerAddress,
                                                             BACnet_NetworkMessageType.NlmIAmRouterToNetwork);
            if (outgoingNpdu == null)
                return null;
            else if (aNetworkNumbers == null) // no Dnets reachable on Port 
                return outgoingNpdu;

            EncodeNetworkNumberList(aNetworkNumbers, outgoingNpdu);
            return outgoingNpdu;
        }


        /// <summary>
        /// Builds an Initialize-Routing-Table-Ack: a null table gives null, so no ack is sent; an
        /// empty table gives an ack with no payload, not even a count octet. Otherwise the payload
        /// is a count octet, then per entry DNET (2), Port ID (1) and a port-info length of 0.
        /// </summary>
        private INpduDataItf NewInitializeRoutingTableAck(BACnet_Address aPeerAddress,
                                                          IReadOnlyCollection<RouteTableInfo> routeTable)
        {
            INpduDataItf outgoingNpdu =
                NewOutgoingNlMessage(aPeerAddress, BACnet_NetworkMessageType.NlmInitializeRoutingTableAck);
            if (outgoingNpdu == null || routeTable == null)
                return null;

            if (routeTable.Count <= 0)
                return outgoingNpdu;
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            // The cast keeps only the low eight bits of the count, so e.g. 300 entries would give
            // a count octet of 44 while all 300 entries are still written.
            outgoingBuffer.PushByte((byte)routeTable.Count);
            foreach (RouteTableInfo routeEntry in routeTable)
            {
                outgoingBuffer.PushUInt((uint)routeEntry.Dnet.GetUInt16Value().Value,
                                        BACnet_Unsigned16.Length);
                outgoingBuffer.PushByte(routeEntry.PortId.GetByteValue().Value);
                // Port-info length is always written as zero, so the PortInfo stored in
                // RouteTableInfo is never sent in the ack.
                outgoingBuffer.PushByte(0);
            }
            return outgoingNpdu;
        }

        /// <summary>
        /// Creates an NPDU for a network message with the service's local address as source and
        /// sets the message type. Null when the peer, the NPDU or its buffer is missing;
        /// NewOutgoingNpdu can also throw DnetUnreachable or DnetBusy for a non-local peer network.
        /// </summary>
        private INpduDataItf NewOutgoingNlMessage(BACnet_Address aPeerAddress, BACnet_NetworkMessageType msgType)
        {
            if (aPeerAddress == null)
                return null;

            INpduDataItf outgoingNpdu = NewOutgoingNpdu(null, aPeerAddress);
            if (outgoingNpdu == null)
                return null;

            outgoingNpdu.SetNetworkMessageType((byte)msgType);
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            return (outgoingBuffer == null) ? null : outgoingNpdu;

        }

        /// <summary>
        /// Unlike the I-Am-Router and Router-Busy builders, a null network list makes this return
        /// null, so nothing is sent.
        /// </summary>
        private INpduDataItf NewRouterAvailToNetwork(BACnet_Address aPeerAddress, List<BACnet_Unsigned16> aNetworkNumbers)
        {
            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(aPeerAddress,
                                                             BACnet_NetworkMessageType.NlmRouterAvailableToNetwork);
            if (outgoingNpdu == null || aNetworkNumbers == null)
                return null;
            EncodeNetworkNumberList(aNetworkNumbers, outgoingNpdu);
            return outgoingNpdu;
        }

        /// <summary>
        /// A null network list gives a Router-Busy with an empty list, since
        /// EncodeNetworkNumberList ignores null.
        /// </summary>
        private INpduDataItf NewRouterBusyToNetwork(BACnet_Address aPeerAddress,
                                                    List<BACnet_Unsigned16> aNetworkNumbers)
        {
            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(aPeerAddress,
                                                             BACnet_NetworkMessageType.NlmRouterBusyToNetwork);
            if (outgoingNpdu == null)
                return null;

            EncodeNetworkNumberList(aNetworkNumbers, outgoingNpdu);
            return outgoingNpdu;
        }

        private INpduDataItf NewWhoIsRouterToNetwork(BACnet_Address aPeerAddress, BACnet_Unsigned16 aNetworkNumber)
        {
            if (aPeerAddress == null)
                return null;

            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(aPeerAddress,
                                                             BACnet_NetworkMessageType.NlmWhoIsRouterToNetwork);

            if (outgoingNpdu == null || outgoingNpdu.GetBuffer() == null)
                return null;

            if (aNetworkNumber == null) // no DNET specified,see 6.6.ls
                return outgoingNpdu;

            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            // A network number without a value is encoded as 0.
            ushort? indicatedNetworkAddress = aNetworkNumber.GetUInt16Value();
            outgoingBuffer.PushUInt((uint)(indicatedNetworkAddress ?? 0), BACnet_Unsigned16.Length);
            return outgoingNpdu;
        }

        // Routed NlM - I-Am-Router-To-Network|Router-Busy-To-Network|Router-Available-To-Network
        private void ProcessRouterToNetworkMessage(INpduDataItf aIncomingNpdu,
                                                   BACnet_NetworkMessageType netMsgType,
                                                   RouterState aRouterState)
        {
            // The payload must be a non-empty whole number of two-octet DNETs; for example 4
            // octets give two DNETs, while 0 or 3 octets drop the message with no reject.
            byte[] incomingBuffer = aIncomingNpdu.GetBuffer().GetByteArray();
            int buffLen = incomingBuffer.Length;
            if (buffLen < 2 || buffLen % 2 != 0)
            {
                return;
            }

            BACnet_OctetString macAddress = aIncomingNpdu.GetDataLpdu().GetPeerMacAddress();
            BACnet_Unsigned8 portId = aIncomingNpdu.GetPortId();
            // Concealment is looked up once for the arrival port and decides both whether rejects
            // are sent and whether the message is rebroadcast.
            bool isConcealedPort = npduServiceImpl.IsPortConcealed(portId);

            // DNET - Borrow List
            var dnetList = new List<BACnet_Unsigned16>();
            // The list is read from its end, so DNETs are handled and added to dnetList in reverse
            // order: payload 00 05 00 07 processes 7 first, then 5.
            while (buffLen > 0)
            {
                // Big-endian decode of the two octets at the current end of the buffer.
                int aDnetValue = ((incomingBuffer[buffLen - 2] << 8) | incomingBuffer[buffLen - 1]);
                buffLen -= 2;

                // 0 and 0xFFFF are skipped without a reject or any update.
                if (aDnetValue == 0 || aDnetValue == 0xFFFF)
                    continue;

                var aDnet = new BACnet_Unsigned16(aDnetValue);
                // A DNET that maps to a local port is directly connected, so nobody else may claim
                // to route to it.
                BACnet_Unsigned8 port = npduServiceImpl.GetPortFromLocalDnet(aDnet);
                if (port == null)
                {
                    // This router can reach the target Dnet to Net
                    // aRouterState indicates state of the route(ie DNET) in the first place.
                    npduServiceImpl.UpdateRoutingTable(aDnet, macAddress, portId, aRouterState);
                    dnetList.Add(aDnet);

                    // If router (re)entered busy state then schedule update to ROUTER_AVAILABLE
                    if (aRouterState == RouterState.RouterBusy)
                    {
                        // New objects built from the current DNET, port and MAC are stored, and
                        // after 30000 ms RouterBusyTimoutHandler sets the route back to
                        // RouterNormal. Timers already queued for the same DNET stay in place, so
                        // the first one to fire restores the route.
                        RouteTableInfo availableInfo = new RouteTableInfo()
                                                           {
                                                               Dnet = new BACnet_Unsigned16(aDnet),
                                                               PortId = new BACnet_Unsigned8(portId),
                                                               PortInfo = new BACnet_OctetString(macAddress)
                                                           };
                        FenreTecTimer.AddTimeout
                            (
                            new TimerNode(RouterBusyTimoutHandler,
                                          availableInfo,
                                          30000));
                    }
                }
                else
                {
                    // DNET in I-Am-Router-To-Network message refers 
                    // to one of those DNET values is being reached via directly connected network
                    // So it is not allowed.
                    if (!isConcealedPort)
                        SendRejectMessageToNetwork(aIncomingNpdu, null, null,
                                                   BACnet_RejectMsgtoNetReasonType.NlRmOther, aDnet);
                    // One local DNET ends processing of the whole message: DNETs earlier in the
                    // payload are not processed and nothing is rebroadcast.
                    return;
                }
            }

            // The Device that issues the Network Number Is message 
            // shall ignore any received I-Am-Router-To-Network messages that contain any of the DNETs 
            // used in the messages that the device issued since its startup.
            if (isConcealedPort || dnetList.Count == 0)
                return;

            //the router which received the message will rebroadcast if the message
            //introduces some new routes in the received DNET list
            RouteRoutingNlMessages(aIncomingNpdu, netMsgType, dnetList);
        }

        /// <summary>
        /// Timer callback that sets the stored DNET back to RouterNormal through the stored MAC and
        /// port, whatever the routing table holds for it at that moment.
        /// </summary>
        private void RouterBusyTimoutHandler(object aDnetInfo)
        {
            RouteTableInfo dnetInfo = (RouteTableInfo)aDnetInfo;
            npduServiceImpl.UpdateRoutingTable(dnetInfo.Dnet, dnetInfo.PortInfo, dnetInfo.PortId, RouterState.RouterNormal);
        }

        // processInitializeRoutingTableAckMessage - NLM message
        private void ProcessInitializeRoutingTableAckMessage(INpduDataItf aIncomingNpdu,
                                                             BACnet_Buffer incomingBuffer)
        {
            // The acknowledgement's content is not applied to the routing table; valid input is
            // only logged as a warning.
            if (incomingBuffer == null || aIncomingNpdu == null)
                return;
            Logger.WriteLog(Logger.LogType.Warning, "The Nl meesage is droped" + aIncomingNpdu + incomingBuffer);
        }

        /***
             * d) If I am a Router and I have at least one DNET reachable via any port other than 
             * PortID, I shall respond with an Initialize-Routing-Table-Ack message containing, 
             * in each entry of the Routing Table, at least the DNET number, the Port ID, and Port 
             * Info.
             * e) If I am a Router and I have no DNET reachable via any port other than PortID, 
             * I shall respond either with an Initialize-Routing-Table-Ack message containing zero 
             * entries in the Routing Table or with a Reject-Message-To-Network message with an 
             * Reject Reason code of “other error”.
            */
        private void ProcessInitializeRoutingTableMessage(INpduDataItf aIncomingNpdu, BACnet_Buffer incomingBuffer)
        {
            // Only routers handle this. A non-zero first octet means the message carries entries
            // to apply, after which the routing table is acknowledged back to the sender's MAC
            // with network 0 through ValidateIndNetAndRoute on the arrival port; a zero first
            // octet just asks for the table.
            if (!npduServiceImpl.IsRouter())
                return;

            // The octet is only compared with zero; the entries are parsed until the buffer is
            // empty, whatever number the octet holds.
            uint indicatedRoutingTable = incomingBuffer.ShiftByte();
            if (indicatedRoutingTable != 0)
            {
                int length = incomingBuffer.GetLength();
                var tableList = DecInitRoutingTableIndPortTableInfo(aIncomingNpdu, incomingBuffer, length);
                // Null means an entry was rejected; no ack follows, while deletions made while
                // parsing stay.
                if (tableList == null)
                {
                    return;
                }

                if (tableList.Count > 0)
                {
                    // Parsed entries are stored against the sender's peer address as RouterNormal;
                    // a message containing only deletions stores nothing.
                    npduServiceImpl.SetRoutingTable(tableList, aIncomingNpdu.GetPeerAddress(),
                                                    RouterState.RouterNormal);
                }
            }


            // to be stored in the Routing Table for the Port on which the message was received
            List<RouteTableInfo> tableInfoList = npduServiceImpl.GetRoutingTableLstPortId(null);

            BACnet_Address ackAddress = new BACnet_Address();
            ackAddress.SetBACnetMacAddress(aIncomingNpdu.GetPeerAddress().MacAddress);
            ackAddress.SetBACnetNetworkNumber(0);
            INpduDataItf outgoingNpdu = NewInitializeRoutingTableAck(
                ackAddress, tableInfoList);
            // Null comes back when the table list is null, and then no ack is sent.
            if (outgoingNpdu == null)
                return;

            BACnet_Unsigned8 portId = aIncomingNpdu.GetDataLpdu().GetPortId();
            // Passing the incoming NPDU lets ValidateIndNetparam adjust the remote-address flag
            // and network before the send.
            ValidateIndNetAndRoute(portId, aIncomingNpdu, outgoingNpdu);
        }

        /// <summary>
        /// Accepts a Network-Number-Is only when it carries no source or destination network, was
        /// not a link-layer or global broadcast and arrived on a valid port. The payload is a
        /// two-octet network number and one status octet; 0 and 0xFFFF are refused. Any deferred
        /// reply on the port is cancelled, then the port's number and status are updated unless it
        /// is Configured, the number belongs to another local port, or nothing changes.
        /// </summary>
        private void ProcessNetworkNumberIsMessage(INpduDataItf aIncomingNpdu,
                                                          BACnet_Buffer incomingBuffer)
        {
            if (incomingBuffer == null || aIncomingNpdu == null)
                return;

            // Source network shall not be specified
            if (aIncomingNpdu.GetLocalAddress().NetworkNumber.IsValid())
                return;

            // Destination network shall noe be specified 
            // Global broadcast and local broadcast should not be specified
            if (aIncomingNpdu.GetPeerAddress().NetworkNumber.IsValid()
                || aIncomingNpdu.GetDataLpdu().IsBroadcast() == true
                || aIncomingNpdu.GetPeerAddress().IsGlobalBroadcast())
                return;
            // Reveiced port should be verified.
            BACnet_Unsigned8 receivedPortId = aIncomingNpdu.GetDataLpdu().GetPortId();
            if (receivedPortId == null || !receivedPortId.IsValid())
                return;

            // Length of NETWORK_NUMBER_IS message is 3.
            if (incomingBuffer.GetLength() != 3)
            {
                Logger.WriteLog(Logger.LogType.Error, "Received message has wrong length." +
                                                      "Received PortId:" + receivedPortId + "  Length:" + incomingBuffer.GetLength());
                return;
            }

            // Example: payload 00 0A 01 gives network 10, and the third octet is cast straight to
            // DnetStatus below.
            var indicatedNetworkNumber = (uint)incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned16.Length);

            if (indicatedNetworkNumber.Equals(0) || indicatedNetworkNumber.Equals(0xFFFFu))
            {
                Logger.WriteLog(Logger.LogType.Error, "Received Network-Number-Is wrong Network-Number with DNET: " + 
                    indicatedNetworkNumber + " on port " + receivedPortId);
                return;
            }

            incomingBuffer.ShiftByteArray(BACnet_Unsigned16.Length);
            var indicatedNetworkNumberStatusFlag = (byte)incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned8.Length);
            // Another device has answered on this port, so the pending entry is dropped and the
            // pool is asked to remove its TimeoutNetNumIs timeout.
            if (netNumIsToEntries.Contains(receivedPortId))
            {
                netNumIsToEntries.Remove(receivedPortId);
                networkNumberIsIimeoutPool.RemoveTimeout(TimeoutNetNumIs);
            }
            BACnet_DataLink lpduConfig = npduServiceImpl.GetDlConfigurationData(receivedPortId);

            /*
                            1. The BACnet Device that receives the Network-Number-Is message shall validate that 
                            its own port is configured. If not, the message is ignored.

                            2. The BACnet Device that receives the Network-Number-Is message shall validate that 
                            the port that received the message is configured as Learn_Status = 1. 
                            If not, the message is ignored.

                            3. If the BACnet Device has learned the Network Number of its directly-connected network, 
                            the DNETx shall be compared to that previously-learned value. 
                            If they are identical, then the message is ignored. Otherwise, Configured_Network_Number shall
                             be set to DNETx, and the action will be logged as an error condition.

                            4. If the BACnet Device does not have a port whose Configured_Network_Number is the same as the 
                            source network provided in the Network-Number-Is message, this shall be logged as an error condition.
            */

            if (lpduConfig.DnetStatus == DnetStatus.Configured ||
                (npduServiceImpl.IsNetLocal(new BACnet_Unsigned16(indicatedNetworkNumber)) && !lpduConfig.LocalAddress.BACnetNetworkNumber.Equals((ushort)indicatedNetworkNumber)))
            {
                // A Configured port never takes a learned number, and a number already used by
                // another local port is ignored: with port 2 on network 20, a message on port 1
                // naming 20 is dropped because port 1's number is not 20.
                Logger.WriteLog(Logger.LogType.Info, "Received Network-Number-Is with DNET: " + indicatedNetworkNumber +
                    " received on port " + receivedPortId + " from MAC " + aIncomingNpdu.GetDataLpdu().GetPeerMacAddress() +
                    " for which Dnet: " + lpduConfig.LocalAddress.BACnetNetworkNumber +
                    ", is already configured.");

                return;
            }

            // Nothing changes when both status and number already match, so repeated announcements
            // do not restart discovery.
            if (lpduConfig.DnetStatus == (DnetStatus)indicatedNetworkNumberStatusFlag &&
                lpduConfig.LocalAddress.BACnetNetworkNumber == indicatedNetworkNumber)
                return;

            // After the update both all-ports discovery runs start again, which also re-arm their
            // periodic timers when the periods are non-zero.
            npduServiceImpl.UpdateDnetStatus(lpduConfig.Port, (ushort)indicatedNetworkNumber,
                                                  (DnetStatus)indicatedNetworkNumberStatusFlag);

            BroadcastWhoIsAndIAmRouterAtInitialization(null);
            BroadcastNetNumDiscoveryAtInitialization(null);
        }

        private void ProcessRejectMessageToNetwork(INpduDataItf aIncomingNpdu, BACnet_Buffer incomingBuffer)
        {
            // Only routers keep route state from rejects; a plain device ignores them.
            if (!npduServiceImpl.IsRouter())
                return;

            if (aIncomingNpdu == null || incomingBuffer == null)
                return;

            // The message type was consumed with the NPCI, so the payload is the reason octet at
            // index 0 and the network at indices 1 and 2, as SendRejectMessageToNetwork writes it.
            if (incomingBuffer.GetLength() != 3)
                return;

            // Example: reason NlRmRouterBusy with a network of 10 passes 10 and RouterBusy to
            // UpdateRoutingTable for the sender's MAC and the arrival port.
            BACnet_OctetString macAddress = aIncomingNpdu.GetDataLpdu().GetPeerMacAddress();
            byte rejectionReason = incomingBuffer.GetByte(0);
            var neighborDnet = new BACnet_Unsigned16(incomingBuffer.GetUnsgndIntgr(1, BACnet_Unsigned16.Length));

            // An unknown reason throws InvalidParameter here, before any routing-table update.
            RouterState state = GetRouterStateFromRejectReason(rejectionReason);

            npduServiceImpl.UpdateRoutingTable(neighborDnet, macAddress, aIncomingNpdu.GetPortId(), state);
            
        }

        /// <summary>
        /// Ignores the request when it carries a non-zero source network, or a destination network
        /// that is non-zero and not this port's own network. A global-broadcast local address, an
        /// invalid port or a non-empty payload also drops it; otherwise it is answered through
        /// SendNetworkNumberIs with localBroadcast true.
        /// </summary>
        private void ProcessWhatIsNetworkNumberMessage(INpduDataItf aIncomingNpdu, BACnet_Buffer incomingBuffer)
        {
            if (incomingBuffer == null || aIncomingNpdu == null 
                || (aIncomingNpdu.GetLocalAddress().NetworkNumber.IsValid() && !aIncomingNpdu.GetLocalAddress().NetworkNumber.Equals(0))
                || (aIncomingNpdu.GetPeerAddress().NetworkNumber.IsValid() 
                && !aIncomingNpdu.GetPeerAddress().NetworkNumber.Equals(0)
                && !aIncomingNpdu.GetPeerAddress().NetworkNumber.Equals(npduServiceImpl.GetLocalDnetFromPort(aIncomingNpdu.GetDataLpdu().GetPortId()))))
            {
                return;
            }

            if (aIncomingNpdu.GetLocalAddress().IsGlobalBroadcast())
            {
                return;
            }

            BACnet_Unsigned8 receivedPortId = aIncomingNpdu.GetDataLpdu().GetPortId();
            if (receivedPortId == null || !receivedPortId.IsValid())
                return;

            if (incomingBuffer.GetLength() != 0)
                return;

            // localBroadcast is always true here, so a non-router with a Configured number always
            // defers its answer by NETWORK_NUMBER_IS_TIMEOUT_U, however the request was addressed.
            SendNetworkNumberIs(receivedPortId, true, false);
        }

        private void ProcessWhoIsRouterMessage(INpduDataItf aIncomingNpdu, BACnet_Buffer incomingBuffer, BACnet_Address aSrcAddress)
        {
            // Concealed ports never answer or forward Who-Is-Router queries.
            BACnet_Unsigned8 receivedPortId = aIncomingNpdu.GetPortId();

            if (npduServiceImpl.IsPortConcealed(receivedPortId))
                return;

            BACnet_Unsigned16 indicatedDnetWhoIsRouter = null;
            // Only a payload of exactly two octets names a DNET; any other length, including an
            // empty one, is handled as a query for all networks.
            if (incomingBuffer.GetLength() == BACnet_Unsigned16.Length)
            {
                indicatedDnetWhoIsRouter = new BACnet_Unsigned16(incomingBuffer.GetUnsgndIntgr(0, BACnet_Unsigned16.Length));
            }
            BACnet_Unsigned16 receivedPortDnet = npduServiceImpl.GetLocalDnetFromPort(receivedPortId);
            
            // Example: a query for network 3 arriving on a port whose local network is 3 is
            // dropped, since the asker is already on that network.
            if (receivedPortDnet.Equals(indicatedDnetWhoIsRouter))
                return;

            if (indicatedDnetWhoIsRouter != null)
            {
                BACnet_Unsigned8 indicatedDnetPortId = npduServiceImpl.GetPortIdFromDnet(indicatedDnetWhoIsRouter);

                // If receiving network shall forward
                if (indicatedDnetPortId == null)
                {
                    // An unknown DNET is forwarded; passing the arrival port as both origin and
                    // exception means every copy goes to another port and carries the original
                    // source address.
                    BroadcastMessageToTheNetwork(receivedPortId, aSrcAddress, aIncomingNpdu, receivedPortId);
                }
                else if (!indicatedDnetPortId.Equals(receivedPortId))
                {
                    // The indicated DNET is reachable via another port
                    var indicatedNetList = new List<BACnet_Unsigned16>() { indicatedDnetWhoIsRouter };
                    // A DNET reachable through another port is answered for that single network;
                    // one reachable through the arrival port gets no answer.
                    SendIAmRouter(receivedPortId, aIncomingNpdu, indicatedNetList);
                    
                }
            } 
            else 
            {
                // If no DNET specified,see 6.6.1 I-Am-Router-To-Network Message
                SendIAmRouter(receivedPortId, aIncomingNpdu, null);
            }

            return;
        }

        // NLM forwarding
        // Rebroadcast incoming message to Pc exception of the port that received the message
        private void RouteRoutingNlMessages(INpduDataItf aIncomingNpdu,
                                            BACnet_NetworkMessageType networkMessageType,
                                            List<BACnet_Unsigned16> netList)
        {
            // Rebroadcasts the new routes from an I-Am-Router, Router-Busy or Router-Available on
            // every port except the arrival port and concealed ports, building fresh messages with
            // netList. Any other message type is logged as dropped for each port.
            if (aIncomingNpdu == null || aIncomingNpdu.GetDataLpdu() == null || aIncomingNpdu.GetDataLpdu().GetPortId() == null)
                return;

            List<BACnet_Unsigned8> portIdList = npduServiceImpl.GetLocalPortList(true);
            foreach (BACnet_Unsigned8 certainPortId in portIdList)
            {
                if (certainPortId.Equals(aIncomingNpdu.GetDataLpdu().GetPortId())
                    || npduServiceImpl.IsPortConcealed(certainPortId))
                    continue;

                switch (networkMessageType)
                {
                    case BACnet_NetworkMessageType.NlmIAmRouterToNetwork:
                        // netList is in the reverse of the received order, as built by
                        // ProcessRouterToNetworkMessage, and the fresh message goes out without an
                        // incoming NPDU.
                        SendIAmRouter(certainPortId, null, netList);
                        break;
                    case BACnet_NetworkMessageType.NlmRouterBusyToNetwork:
                        SendRouterBusyToRouter(certainPortId, null, netList);
                        break;
                    case BACnet_NetworkMessageType.NlmRouterAvailableToNetwork:
                        SendRouterAvailableToRouter(certainPortId, null, netList);
                        break;
                    default:
                        Logger.WriteLog(Logger.LogType.Warning, "The Nl meesage is droped" + networkMessageType);
                        break;
                }
            }

        }

        /// <summary>
        /// Routers only: sends an I-Am-Router as a local broadcast on the port's own network,
        /// listing netList or, when that is empty, the networks the service returns for the port.
        /// Nothing is sent when the port has no network number or it is 0, or when the list ends up
        /// empty.
        /// </summary>
        private void SendIAmRouter(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu, List<BACnet_Unsigned16> netList)
        {
            if (!npduServiceImpl.IsRouter() || portId == null)
                return;

            BACnet_Unsigned16 localDnetAddr = npduServiceImpl.GetLocalDnetFromPort(portId);
            if (localDnetAddr == null || localDnetAddr.Equals(0))
                return;

            List<BACnet_Unsigned16> dnetLst;
            if (netList == null || netList.Count == 0)
            {
                dnetLst = GetReachableDnetListForPort(portId);
            }
            else
            {
                dnetLst = netList;
            }
            // An I-Am-Router with no networks is therefore never sent from here, although
            // NewIAmRouterToNetwork would build one.
            if (dnetLst == null || dnetLst.Count == 0)
                return;

            INpduDataItf outgoingNpdu = NewIAmRouterToNetwork(
                BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(localDnetAddr)), dnetLst);
            if (outgoingNpdu == null)
                return;

            ValidateIndNetAndRoute(portId, aIncomingNpdu, outgoingNpdu);
        }

        /// <summary>
        /// Announces the port's network number with status Configured or Learned; an Unconfigured
        /// port sends nothing. A non-router with a Configured number that is answering a request
        /// (localBroadcast true, timeOut false) defers instead: the port is queued for
        /// NETWORK_NUMBER_IS_TIMEOUT_U and TimeoutNetNumIs sends later with timeOut true.
        /// </summary>
        private void SendNetworkNumberIs(BACnet_Unsigned8 portId, bool localBroadcast, bool timeOut)
        {
            if (portId == null)
                return;

            BACnet_DataLink netConfigData = npduServiceImpl.GetDlConfigurationData(portId);
            // The number is read before the status check and becomes the two-octet part of the
            // payload.
            ushort netNum = netConfigData.LocalAddress.BACnetNetworkNumber;

            // dnet address must be known
            if (netConfigData.DnetStatus == DnetStatus.Unconfigured) return;

            const byte learned = (byte)DnetStatus.Learned;
            const byte configured = (byte)DnetStatus.Configured;
            byte state;

            /*
                4.Distribution of the Network Configuration Information

                There are two issues about the distribution of the network configuration information 
                that an administrator enters in a router using this procedure:
                    a) The scope of the information that is distributed, and
                    b) The fact that if a network number is ever configured, it becomes a constant 
                       across any and all restarts of the router and its BACnet devices.
            */
            if (netConfigData.DnetStatus == DnetStatus.Configured)
            {
                const int timeToWait = NETWORK_NUMBER_IS_TIMEOUT_U;

                state = configured;

                // Example: What-Is-Network-Number on Configured port 1 of a non-router queues port
                // 1 for 10 s; a second request within that time is dropped, a Network-Number-Is
                // from another device on port 1 cancels it, and otherwise the timeout sends the
                // reply.
                if (localBroadcast == true && !timeOut && npduServiceImpl.IsRouter() == false)
                {
                    if (netNumIsToEntries.Contains(portId))
                        return;
                    netNumIsToEntries.Add(portId);
                    networkNumberIsIimeoutPool.AddTimeout(TimeoutNetNumIs, portId, timeToWait);
                    return;
                }
            }
            else
            {
                // Any status other than Configured reaching this point is advertised as Learned.
                state = learned;
            }

            BACnet_Unsigned16 localDnetAddr = npduServiceImpl.GetLocalDnetFromPort(portId);
            BACnet_Address outAddress = BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(localDnetAddr));

            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(outAddress, BACnet_NetworkMessageType.NlmNetworkNumberIs);

            if (outgoingNpdu == null)
                return;

            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            // The payload is the network number in two octets followed by the status octet, the
            // three octets ProcessNetworkNumberIsMessage requires.
            outgoingBuffer.PushUInt(netNum, BACnet_Unsigned16.Length);
            outgoingBuffer.PushByte(state);

            // With no incoming NPDU the send always goes out on portId with the local address
            // network set to 0.
            ValidateIndNetAndRoute(portId, null, outgoingNpdu);
        }

        // Send the message the Routers which made by Initialized-Routing-Table Message
        private void SendRouterAvailableToRouter(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu, List<BACnet_Unsigned16> netList)
        {
            // netList must not be null; the only caller in this class passes the non-empty list
            // built in ProcessRouterToNetworkMessage.
            if (!npduServiceImpl.IsRouter() || portId == null || netList.Count < 1)//Not a router, nothing to do!
                return;

            // Uses a local broadcast with network 0, unlike SendIAmRouter, which uses the port's
            // own network.
            INpduDataItf outgoingNpdu =
                NewRouterAvailToNetwork(BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(0)), netList);
            if (outgoingNpdu == null)
                return;

            ValidateIndNetAndRoute(portId, aIncomingNpdu, outgoingNpdu);
        }

        private void SendRouterBusyToRouter(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu, List<BACnet_Unsigned16> netList)
        {
            // netList must not be null, as for SendRouterAvailableToRouter.
            if (!npduServiceImpl.IsRouter() || portId == null || netList.Count < 1)//Not a router, nothing to do!
                return;

            // Also sent as a local broadcast with network 0 on the chosen port.
            INpduDataItf outgoingNpdu =
                NewRouterBusyToNetwork(BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(0)), netList);
            if (outgoingNpdu == null)
                return;

            ValidateIndNetAndRoute(portId, aIncomingNpdu, outgoingNpdu);

        }

        // The BACnet device that seeking complete network number information on its side of the 
        // router shall be configured with the Who-Is-Number-Is procedure on each repeater.
        private FenreTecStatus SendWhatIsNetworkNumber(BACnet_Unsigned8 portId)
        {
            // Returns InvalidPortId for a null port and OperationUnsuccessful when the port
            // already has a number or no message could be built; otherwise the send status, so
            // callers can spot PortInProgress and retry.
            if (portId == null)
                return FenreTecStatus.InvalidPortId;

            BACnet_DataLink netConfigData = npduServiceImpl.GetDlConfigurationData(portId);

            if (netConfigData.DnetStatus != DnetStatus.Unconfigured)
                return FenreTecStatus.OperationUnsuccessful;

            // Local broadcast with network 0 and an empty payload, which is what
            // ProcessWhatIsNetworkNumberMessage on the receiving side requires.
            INpduDataItf outgoingNpdu = NewOutgoingNlMessage(
                BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(0)),
                BACnet_NetworkMessageType.NlmWhatIsNetworkNumber);

            if (outgoingNpdu == null)
                return FenreTecStatus.OperationUnsuccessful;

            /*
                (1) Who is Network Number is
                 a) The destination device for this procedure shall compose a Who-Is-Network-Number message with an empty data portion. 
                 b) The Who-Is-Network-Number message will be transmitted to on a directly-connected network on which the network number is not yet known.
                 c) The Who-Is-Network-Number message can be queued like the I-am-Router message to prevent the wave of response messages from saturating that network . 
            */


            return ValidateIndNetAndRoute(portId, null, outgoingNpdu);
        }

        

        /// <summary>
        /// Callback of networkNumberIsIimeoutPool: any argument that is not a port id is ignored,
        /// otherwise the pending mark is cleared and the reply is sent with timeOut true, which
        /// skips the deferral branch.
        /// </summary>
        private void TimeoutNetNumIs(object portId)
        {
            var port = portId as BACnet_Unsigned8;
            if (port == null)
                return;
            netNumIsToEntries.Remove(port);
            SendNetworkNumberIs(port, false, true);
        }

        /// <summary>
        /// length is the count of two-octet DNETs. With zero, the routes of the arrival port whose
        /// recorded router MAC equals mac are updated to state and returned; otherwise the first
        /// length DNETs are read from the buffer start without consuming it, recorded and returned.
        /// A local DNET sends a reject and returns null, while the DNETs read before it stay
        /// updated.
        /// </summary>
        private List<BACnet_Unsigned16> ValidateDnetsInNsdu(INpduDataItf aIncomingNpdu, BACnet_Buffer incomingBuffer, RouterState state, int length, BACnet_OctetString mac)
        {
            // List stores dnet list on the alive message

            var listDnets = new List<BACnet_Unsigned16>();
            if (length == 0)
            {
                List<RouteTableInfo> lstPortIdInfo = npduServiceImpl.GetRoutingTableLstPortId(aIncomingNpdu.GetPortId());
                if (lstPortIdInfo == null)
                    return null;

                foreach (RouteTableInfo portIdInfo in lstPortIdInfo)
                {
                    // Local networks are skipped, since they are not reached through any router.
                    if (npduServiceImpl.IsNetLocal(portIdInfo.Dnet) == true) continue;
                    DnetNpduData netData = npduServiceImpl.GetDnetNpduData(portIdInfo.Dnet);
                    // Only routes learned from this sender's MAC are refreshed; routes through
                    // other routers on the same port are left alone.
                    if (netData == null || !netData.RouterAddress.Equals(mac))
                        continue;
                    npduServiceImpl.UpdateRoutingTable(portIdInfo.Dnet, mac, aIncomingNpdu.GetPortId(), state);
                    listDnets.Add(portIdInfo.Dnet);
                }
            }
            else
            {
                for (var i = 0; i < length; i++)
                {
                    // Entry i starts at offset i * 2, e.g. buffer 00 05 00 07 with length 2 gives
                    // DNETs 5 and 7.
                    var netAddr = new BACnet_Unsigned16(incomingBuffer.GetUnsgndIntgr(i * BACnet_Unsigned16.Length, BACnet_Unsigned16.Length));
                    // If device receives I-am-router-to-network message that contains local net number, shall reject the message
                    if (npduServiceImpl.IsNetLocal(netAddr))
                    {
                        SendRejectMessageToNetwork(aIncomingNpdu, null, null,
                                                   BACnet_RejectMsgtoNetReasonType.NlRmOther, netAddr);
                        return null;
                    }

                    // Update the mac address associated with this port!
                    npduServiceImpl.UpdateRoutingTable(netAddr, mac, aIncomingNpdu.GetPortId(), state);

                    // received the dnetList
                    listDnets.Add(netAddr);
                }
            }

            return listDnets;
        }

        // Peer address of outgoingNpdu will be local address of aIncomingNpdu
        private void ValidateIndAndSetReqNetParams(INpduDataItf aIncomingNpdu, INpduDataItf outgoingNpdu)
        {
            // When replying to or forwarding an incoming NPDU, the outgoing local address is taken
            // from the incoming peer address and its network number is set again explicitly;
            // without an incoming NPDU the local address network becomes 0.
            if (aIncomingNpdu != null && outgoingNpdu != null)
            {
                outgoingNpdu.SetLocalAddress(aIncomingNpdu.GetPeerAddress());
                outgoingNpdu.GetLocalAddress().SetBACnetNetworkNumber(aIncomingNpdu.GetPeerAddress().GetBACnetNetworkNumber());             
            }
            else if (aIncomingNpdu == null && outgoingNpdu != null)
            {
                outgoingNpdu.GetLocalAddress().SetBACnetNetworkNumber(0);
            }
            else
            {
                // A null outgoing NPDU throws InvalidIndicationParam; every caller in this class
                // checks for null before calling.
                throw new InvalidIndicationParam();
            }
        }

        /// <summary>
        /// Runs the routing check, then the address setup, then the send, in that order; a failed
        /// check returns OperationUnsuccessful and nothing is sent.
        /// </summary>
        private FenreTecStatus ValidateIndNetAndRoute(BACnet_Unsigned8 portId, INpduDataItf aIncomingNpdu, INpduDataItf outgoingNpdu)
        {
            if (!ValidateIndNetparam(aIncomingNpdu, outgoingNpdu))
            {
                return FenreTecStatus.OperationUnsuccessful;
            }
            ValidateIndAndSetReqNetParams(aIncomingNpdu, outgoingNpdu);

            return EncodeNpduAndSendLpdu(portId, outgoingNpdu, null);
        }

        /// <summary>
        /// Nothing to adjust without an incoming NPDU. A message that arrived on the service's
        /// local port is answered locally with the remote flag cleared and network 0. Otherwise the
        /// incoming local address network decides: invalid passes unchanged, no port for it fails,
        /// and a port other than 255 and the arrival port sets the remote flag.
        /// </summary>
        private bool ValidateIndNetparam(INpduDataItf aIncomingNpdu, INpduDataItf outgoingNpdu)
        {
            if (aIncomingNpdu == null)
                return true;

            if (aIncomingNpdu.GetPortId().Equals(npduServiceImpl.GetLocalPortId()))
            {
                outgoingNpdu.SetRemoteAddressFlag(false);
                
                outgoingNpdu.GetLocalAddress().SetBACnetNetworkNumber(0);
            }
            else
            {
                BACnet_Unsigned16 destinationNet = aIncomingNpdu.GetLocalAddress().GetBACnetNetworkNumber();
                if (!destinationNet.IsValid())
                    return true;

                // set outgoingNpdu to be routed
                BACnet_Unsigned8 destinationPort = npduServiceImpl.GetPortIdFromDnet(destinationNet);

                // A network with no known port makes the caller drop the message without sending.
                if (destinationPort == null)
                    return false;
                // Port 255 is named as the BBMD port; a destination reached through it leaves the
                // remote-address flag unchanged.
                const int BACNET_BBMD_PORT_ID = 255;
                BACnet_Unsigned8 receivedPort = aIncomingNpdu.GetDataLpdu().GetPortId();
                if (!destinationPort.Equals(BACNET_BBMD_PORT_ID) && !Equals(destinationPort, receivedPort))
                {
                    outgoingNpdu.SetRemoteAddressFlag(true);
                }
                    
            }
            return true;
        }

        /// <summary>
        /// Accepts a routing-table entry when the port id is present, the DNET is neither 0 nor
        /// 0xFFFF, the service has a routing list for the port and the DNET is not local. Any other
        /// entry is answered with an NlRmOther reject naming the DNET, and false makes the whole
        /// Initialize-Routing-Table stop with no ack.
        /// </summary>
        private bool ValidatTablePortIdAndDnetUnknown(INpduDataItf aIncomingNpdu, BACnet_Unsigned8 portId,
                                                      BACnet_Unsigned16 portDnet)
        {
            if (portId != null &&
                !portDnet.Equals(0) &&
                !portDnet.Equals(0xFFFF) &&
                npduServiceImpl.GetRoutingTableLstPortId(portId) != null &&
                !npduServiceImpl.IsNetLocal(portDnet))
            {
                return true;
            }
            // The reject goes back on the incoming NPDU's port, addressed to the sender's MAC with
            // network 0.
            SendRejectMessageToNetwork(aIncomingNpdu, null, null,
                                       BACnet_RejectMsgtoNetReasonType.NlRmOther, portDnet);
            return false;
        }
    }
}
