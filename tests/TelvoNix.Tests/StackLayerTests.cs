/*
 * Exercises a BACnet stack end to end over loopback UDP: XER round trips, NPDU delivery between
 * BACnet/IP ports, raw and malformed frames, routing, network-number learning, BBMD and
 * foreign-device registration, BCL links, and the segmentation, retry and abort handling of
 * confirmed requests. NewStack builds the internal NPDU service by reflection, gives it an
 * NpduClient that queues every indicated NPDU, and configures it with one or more data links.
 * Device does the same one layer up, starting from an XML description of the APDU service. Tests
 * either talk stack to stack or play the far side with a bare UdpClient sending hand-built BVLC
 * frames. Every wait is bounded by a timeout, and stacks built by NewStack or Device are stopped
 * in finally blocks even when an assertion fails.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BACnetApdu;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;
using Xunit;

namespace TelvoNix.Tests
{
    /// <summary>
    /// The BACnet layers as the stack joins them: an NPDU service creates the LPDU service, which
    /// creates a BACnet/IP port and its UDP driver on 127.0.0.1. Each test uses its own UDP ports.
    /// </summary>
    public class StackLayerTests
    {
        /// <summary>
        /// Stands in for the layer above the NPDU service. Service must be set before
        /// IndicateReception can run, which NewStack does. Received NPDUs pile up in Received, and
        /// tests read them with TryTake and a timeout, so a missing frame fails the test instead of
        /// hanging it.
        /// </summary>
        private sealed class NpduClient : INpduClientItf
        {
            /// <summary>
            /// Assigned after construction because the service's constructor takes this client, so
            /// the two cannot be created in one step.
            /// </summary>
            public INetworkLayerService Service;
            /// <summary>
            /// Thread-safe queue, filled on the stack's receive path and drained on the test
            /// thread; BlockingCollection keeps first-in first-out order by default.
            /// </summary>
            public readonly BlockingCollection<INpduDataItf> Received = new BlockingCollection<INpduDataItf>();

            public void DataIndication(INpduDataItf aIncomingNpdu)
            {
                // Only enqueues, because it runs on whatever thread drives ProcessReceive; all
                // assertions stay on the test thread.
                Received.Add(aIncomingNpdu);
            }

            // As the APDU main thread does: drain the link layer queue one frame at a time.
            public void IndicateReception()
            {
                // Returns at once. The draining runs on a thread-pool task that keeps calling
                // ProcessReceive while it reports a positive count, so the caller is not blocked
                // while NPDUs are handed up to DataIndication.
                Task.Run(() => { while (Service.ProcessReceive() > 0) { } });
            }
        }

        [Fact]
        public void XerWrittenValueReadsBackEqual()
        {
            // A negative start position (-3) and the octet 0xFF are included, so the round trip
            // has to carry a signed value and an octet above 0x7F.
            var written = new BACnet_AtomicWriteFileRequest();
            written.SetBACnetFileIdentifier(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.File, 7));
            // Selects the stream-access choice and returns it so its fields can be filled.
            var stream = written.GetBACnetAccessMethod().SetBACnetStreamAccess();
            stream.SetBACnetFileStartPosition(-3);
            stream.SetBACnetFileData(new BACnet_OctetString(new byte[] { 0x0A, 0xFF }));
            var xer = XerWriter.ToXer(written, "request");

            var read = new BACnet_AtomicWriteFileRequest();
            // ToXer writes a UTF-16 document.
            var reader = new XerReader(new MemoryStream(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(xer)).ToArray()));
            // Positions the reader on the root element before ReadXer fills read; Device's
            // constructor uses the same two-step order.
            reader.ToNextElement(0);
            reader.ReadXer(read);

            // Comparing the re-serialised text with the first text checks every field at once; the
            // next assertion checks the octet string on its own.
            Assert.Equal(xer, XerWriter.ToXer(read, "request"));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, read.GetBACnetAccessMethod().GetBACnetStreamAccess().GetBACnetFileData().GetByteArrayValue());
        }

        // BACnet_NpduServiceImpl is internal; it is created through its public constructor, as the
        // APDU creates it from the XML configuration.
        private static INetworkLayerService NewNpdu(INpduClientItf client)
        {
            // GetType returns null if the name is absent from that assembly, and CreateInstance
            // would then throw ArgumentNullException rather than build a service.
            var type = typeof(BACnetNpdu.BACnet_RouterServiceImpl).Assembly.GetType("BACnetNpdu.BACnet_NpduServiceImpl");
            return (INetworkLayerService)Activator.CreateInstance(type, client, new BACnet_Unsigned16(0));
        }

        private static NpduClient NewStack(params BACnet_DataLink[] dataLinks)
        {
            var client = new NpduClient();
            // The service must exist before SetConfiguration, since IndicateReception reads
            // client.Service and data may arrive as soon as ports are configured.
            client.Service = NewNpdu(client);
            // No test calls Start after this, and tests send right after NewStack returns, so
            // configuring is what brings the data links up; each caller therefore stops the
            // service in a finally block.
            client.Service.SetConfiguration(new StackConfiguration(new List<BACnet_DataLink>(dataLinks), new ApduConf()));
            return client;
        }

        private static Bipv4DlConf Bip(uint udpPort)
        {
            return new Bipv4DlConf(new Address("127.0.0.1", udpPort) { SubnetMask = "255.0.0.0" });
        }

        private static BACnet_OctetString Mac(uint udpPort)
        {
            // Built from the same IP and UDP port as Bip, so it equals the MAC a stack reports for
            // that port. For BACnet/IP the MAC is six octets, as the DLEN of 6 in the router
            // frames below shows.
            return new Address("127.0.0.1", udpPort).MacAddress;
        }

        [Fact]
        public void NpduSentFromOneBipPortArrivesAtAnother()
        {
            var a = NewStack(Bip(47811));
            var b = NewStack(Bip(47812));
            try
            {
                var apdu = new byte[] { 0x10, 0x08 }; // Who-Is
                // Network 0 with a MAC is a local unicast, so no route lookup is needed; compare
                // the DNET 77 test, which does need one.
                var npdu = a.Service.NewOutgoingNpdu(new BACnet_Address(new BACnet_Unsigned16(0), Mac(47812)));
                npdu.GetBuffer().PushByteArray(apdu);
                Assert.Equal(FenreTecStatus.Ok, a.Service.DataRequest(npdu));

                // Waits up to 5 s; false means nothing reached b's NpduClient in that time.
                Assert.True(b.Received.TryTake(out var received, 5000));
                Assert.Equal(apdu, received.GetBuffer().GetByteArray());
                // The source MAC that b sees is a's port 47811, taken from the datagram's sender.
                Assert.Equal(Mac(47811), received.GetPeerAddress().GetBACnetMacAddress());
            }
            finally
            {
                a.Service.Stop();
                b.Service.Stop();
            }
        }

        [Fact]
        public void LocalBroadcastReachesAPortOnAnotherAddressOfTheSubnet()
        {
            var a = NewStack(Bip(47837));
            var b = NewStack(new Bipv4DlConf(new Address("127.0.0.2", 47837) { SubnetMask = "255.0.0.0" }));
            try
            {
                var npdu = a.Service.NewOutgoingNpdu(BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(0)));
                npdu.GetBuffer().PushByteArray(new byte[] { 0x10, 0x08 });
                Assert.Equal(FenreTecStatus.Ok, a.Service.DataRequest(npdu));

                INpduDataItf received;
                // Start-up network-layer messages can also land in b's queue. They carry a
                // non-null network message type and are skipped until the first NPDU with an APDU
                // arrives; each TryTake keeps its own 5 s limit.
                do Assert.True(b.Received.TryTake(out received, 5000));
                while (received.GetNetworkMessageType() != null); // start-up network messages
                Assert.Equal(new byte[] { 0x10, 0x08 }, received.GetBuffer().GetByteArray());
                Assert.Equal(Mac(47837), received.GetPeerAddress().GetBACnetMacAddress());
            }
            finally
            {
                a.Service.Stop();
                b.Service.Stop();
            }
        }

        [Fact]
        public void NpduToAnUnknownRemoteNetworkFailsWithDnetUnreachable()
        {
            var a = NewStack(Bip(47819));
            try
            {
                // No port is on network 77 and nothing in this test announces it, so
                // NewOutgoingNpdu throws before any frame is built and DataRequest is never
                // reached.
                Assert.Throws<DnetUnreachable>(() => a.Service.NewOutgoingNpdu(new BACnet_Address(new BACnet_Unsigned16(77), Mac(47820))));
            }
            finally
            {
                a.Service.Stop();
            }
        }

        [Fact]
        public void RawPacketIsSentWithoutBvlc()
        {
            var a = NewStack(Bip(47835));
            try
            {
                // A plain socket, so what it receives is exactly the datagram payload, with no
                // BVLC parsing in between.
                using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47836)))
                {
                    object outData = null;
                    var raw = new RawPacket(new byte[] { 0xDE, 0xAD }, new Address("127.0.0.1", 47836));
                    // RawPacketTransmit hands the bytes to the port unchanged; the assertion below
                    // shows that no 4-octet BVLC header was put in front of them.
                    Assert.Equal(FenreTecStatus.Ok, a.Service.ExecuteIoRequest(FenreTecIoCtlReqType.RawPacketTransmit, raw, ref outData));

                    // Without this, Receive could block forever; with it, Receive throws
                    // SocketException after 5 s.
                    peer.Client.ReceiveTimeout = 5000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    Assert.Equal(new byte[] { 0xDE, 0xAD }, peer.Receive(ref from));
                }
            }
            finally
            {
                a.Service.Stop();
            }
        }

        [Fact]
        public void RawPacketWithoutDestinationMacIsLoopedBack()
        {
            var a = NewStack(Bip(47874));
            try
            {
                object outData = null;
                // Original-Unicast-NPDU carrying Who-Is; an address without a MAC marks it loopback.
                var raw = new RawPacket(new byte[] { 0x81, 0x0A, 0x00, 0x08, 0x01, 0x00, 0x10, 0x08 }, new Address());
                Assert.Equal(FenreTecStatus.Ok, a.Service.ExecuteIoRequest(FenreTecIoCtlReqType.RawPacketTransmit, raw, ref outData));

                INpduDataItf received;
                // The looped-back frame arrives in a's own queue, because no peer stack exists in
                // this test.
                do Assert.True(a.Received.TryTake(out received, 5000));
                while (received.GetNetworkMessageType() != null);
                Assert.Equal(new byte[] { 0x10, 0x08 }, received.GetBuffer().GetByteArray());
            }
            finally
            {
                a.Service.Stop();
            }
        }

        [Fact]
        public void FrameWithWrongBvlcTypeOrLengthIsDropped()
        {
            var b = NewStack(Bip(47813));
            try
            {
                using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47814)))
                {
                    var to = new IPEndPoint(IPAddress.Loopback, 47813);
                    // BVLC type 0x82, then a length that does not match, then a valid Original-Unicast-NPDU.
                    peer.Send(new byte[] { 0x82, 0x0A, 0x00, 0x08, 0x01, 0x00, 0x10, 0x09 }, 8, to);
                    // The length field 0x0009 claims nine octets, but only eight are sent.
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x09, 0x01, 0x00, 0x10, 0x0A }, 8, to);
                    // The only well-formed frame. Each frame's last octet differs (0x09, 0x0A,
                    // 0x08), so a wrongly accepted frame would show up as different data.
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x08, 0x01, 0x00, 0x10, 0x08 }, 8, to);

                    Assert.True(b.Received.TryTake(out var received, 5000));
                    Assert.Equal(new byte[] { 0x10, 0x08 }, received.GetBuffer().GetByteArray());
                    // 300 ms of silence after the good frame shows that neither bad frame was
                    // queued behind it; a late one would make TryTake return true.
                    Assert.False(b.Received.TryTake(out received, 300));
                }
            }
            finally
            {
                b.Service.Stop();
            }
        }

        [Fact]
        public void RouterForwardsNpduToTheNetworkOfItsOtherPort()
        {
            var port1 = Bip(47825);
            port1.LocalAddress.BACnetNetworkNumber = 1;
            var port2 = Bip(47826);
            port2.LocalAddress.BACnetNetworkNumber = 2;
            // Port 2 gets its own port identifier, 3; port 1 keeps the default from Bip.
            port2.Port = new BACnet_Unsigned8(3);
            // One stack with BACnet/IP ports on networks 1 and 2 acts as the router between them.
            var router = NewStack(port1, port2);
            try
            {
                using (var nodeC = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47827)))
                using (var nodeD = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47828)))
                {
                    // From C on network 1: NPCI with DNET 2, DADR = D, hop count 255; APDU Who-Is.
                    var frame = new List<byte> { 0x81, 0x0A, 0x00, 0x12, 0x01, 0x20, 0x00, 0x02, 0x06 };
                    // Mac(47828) supplies the six DADR octets announced by DLEN 0x06. Nine header
                    // octets, six MAC octets and three trailing octets give 18 = 0x12, the BVLC
                    // length.
                    frame.AddRange(Mac(47828).GetByteArrayValue());
                    frame.AddRange(new byte[] { 0xFF, 0x10, 0x08 });
                    // Sent to port 1 (47825), so the router has to route it out of its other port.
                    nodeC.Send(frame.ToArray(), frame.Count, new IPEndPoint(IPAddress.Loopback, 47825));

                    nodeD.Client.ReceiveTimeout = 5000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    // Blocks until the forwarded datagram arrives, or throws once the 5 s timeout
                    // has passed.
                    var forwarded = nodeD.Receive(ref from);

                    // Sent by the router's port 2 to D, with SNET 1 / SADR = C and no DNET.
                    Assert.Equal(47826, from.Port);
                    // Control 0x08 announces SNET/SADR only. Without DNET there is no hop count,
                    // so the 0xFF of the request is gone and the length falls to 17 = 0x11: nine
                    // header octets, six SADR octets and two APDU octets.
                    var expected = new List<byte> { 0x81, 0x0A, 0x00, 0x11, 0x01, 0x08, 0x00, 0x01, 0x06 };
                    expected.AddRange(Mac(47827).GetByteArrayValue());
                    expected.AddRange(new byte[] { 0x10, 0x08 });
                    Assert.Equal(expected.ToArray(), forwarded);
                }
            }
            finally
            {
                router.Service.Stop();
            }
        }

        /// <summary>Client of a bare BIP driver: it records the connect confirms and is asked for nothing else.</summary>
        private sealed class BipDriverClient : ILpduBipDriverClientItf, IDataLayerService
        {
            /// <summary>
            /// One entry per ConnectConfirm, in call order, so a failed Start followed by a
            /// successful one reads [false, true].
            /// </summary>
            public readonly List<bool> Confirms = new List<bool>();

            public void ConnectConfirm(IDataLayerService aLpduService, bool aStatus) { Confirms.Add(aStatus); }
            /// <summary>
            /// Builds no LPDU for received frames and ignores indications; the tests using this
            /// client only start and stop the driver.
            /// </summary>
            public bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword) => false;
            public void DataIndication(ILpduDataItf aIncomingLpdu) { }
            public void DisconnectConfirm(IDataLayerService aLpduService) { }
            public void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason) { }
            public ILpduDataItf NewIncomingLpdu(BACnet_OctetString aPeerMacAddress, bool aBroadcast, BACnet_Buffer aIncomingBuffer) => null;
            // The driver requires a client that is also a port; only its loopback path uses that.
            public void ConnectRequest(string aDestinationAddress, byte[] aPassword) => throw new NotSupportedException();
            public FenreTecStatus DataRequest(ILpduDataItf aOutgoingLpdu) => throw new NotSupportedException();
            public void DisconnectRequest(DisconnectReason aReason) => throw new NotSupportedException();
            public ILpduClientItf GetClientLpdu() => throw new NotSupportedException();
            public BACnet_OctetString GetLocalBroadcastMacAddress() => throw new NotSupportedException();
            public BACnet_OctetString GetLocalMacAddress() => throw new NotSupportedException();
            public BACnet_OctetString GetPeerMacAddress() => throw new NotSupportedException();
            public uint GetTimeout() => throw new NotSupportedException();
            public ILpduDataItf NewOutgoingLpdu(BACnet_OctetString aPeerAddress) => throw new NotSupportedException();
            public void RegisterLocalDevice(AbstractLocalDevice aLocalDevice) => throw new NotSupportedException();
            public void SetTimeout(uint aTimeout) => throw new NotSupportedException();
            public void Start() => throw new NotSupportedException();
            public void Stop() => throw new NotSupportedException();
            public BACnet_DataLink GetConfiguration() => throw new NotSupportedException();
            public FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData) => throw new NotSupportedException();
            public IPAddress GetIpSubnetMask() => throw new NotSupportedException();
            public void SetConfiguration(BACnet_DataLink dlData) => throw new NotSupportedException();
            public bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus) => throw new NotSupportedException();
        }

        [Fact]
        public void BipDriverBuiltFromAddressAndMaskStarts()
        {
            var client = new BipDriverClient();
            var type = typeof(BACnetLpdu.BACnet_LpduServiceImpl).Assembly.GetType("BACnetLpdu.BIPV4.BACnet_LpduBipDriverImpl");
            // Arguments after the client are the local endpoint as an address:port string and the
            // subnet mask; no data-link configuration object is involved.
            var driver = (IDataLayerService)Activator.CreateInstance(type, client, "127.0.0.1:47843", "255.0.0.0");
            try
            {
                driver.Start();
                // A successful bind reports exactly one ConnectConfirm, with true.
                Assert.Equal(new[] { true }, client.Confirms);
            }
            finally
            {
                driver.Stop();
            }
        }

        [Fact]
        public void BipDriverBindsOnTheNextStartAfterAFailedBind()
        {
            var client = new BipDriverClient();
            var type = typeof(BACnetLpdu.BACnet_LpduServiceImpl).Assembly.GetType("BACnetLpdu.BIPV4.BACnet_LpduBipDriverImpl");
            var driver = (IDataLayerService)Activator.CreateInstance(type, client, "127.0.0.1:47873", "255.0.0.0");
            try
            {
                // While another socket holds 47873, the driver's bind fails; leaving the using
                // block frees the port before the second Start.
                using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 47873)))
                {
                    // The failed Start both throws CantBindToPort and reports ConnectConfirm
                    // false, which is the first entry checked below.
                    Assert.Throws<CantBindToPort>(() => driver.Start());
                }
                // The same driver object is reused, so a failed Start must leave it able to bind
                // later.
                driver.Start();
                Assert.Equal(new[] { false, true }, client.Confirms);
            }
            finally
            {
                driver.Stop();
            }
        }

        [Fact]
        public void VirtualPortGivesTheMacOfItsConfiguredLocalAddress()
        {
            var type = typeof(BACnetLpdu.BACnet_LpduServiceImpl).Assembly.GetType("BACnetLpdu.Virtual.BACnet_LpduVirtualServiceImpl");
            // The explicit object[] passes one null constructor argument; a bare null would be
            // read as a null argument array instead.
            var port = (IDataLayerService)Activator.CreateInstance(type, new object[] { null });
            // Only SetConfiguration runs, with no Start, so the MAC can only come from the
            // configured LocalAddress.
            port.SetConfiguration(new VirtualDlConf(5) { LocalAddress = new Address(new BACnet_OctetString(new byte[] { 7 }), 5) });
            Assert.Equal(new byte[] { 7 }, port.GetLocalMacAddress().GetByteArrayValue());
        }

        [Fact]
        public void NpduGoesOverBclToTheCommunicationAgentAndBack()
        {
            // Local endpoint 47829, agent endpoint 47830, and 1, which appears as the source MAC
            // octet in the frames below.
            var bcl = new BCLDlConf(new Address("127.0.0.1", 47829), new Address("127.0.0.1", 47830), 1);
            // Bound before NewStack, so it is already listening when the stack begins sending.
            using (var agent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47830)))
            {
                var a = NewStack(bcl);
                try
                {
                    // The destination is the one-octet MAC 5 on the local network.
                    var npdu = a.Service.NewOutgoingNpdu(new BACnet_Address(new BACnet_Unsigned16(0), new BACnet_OctetString(new byte[] { 5 })));
                    npdu.GetBuffer().PushByteArray(new byte[] { 0x10, 0x08 });
                    Assert.Equal(FenreTecStatus.Ok, a.Service.DataRequest(npdu));

                    // Control (version 0, data), destination MAC 5, source MAC 1, then the NPDU.
                    agent.Client.ReceiveTimeout = 5000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] frame;
                    // Octet 1 is the destination MAC in the layout above. Frames addressed to 0xFF
                    // are the start-up broadcasts and are skipped, and each Receive is still
                    // bounded by the 5 s timeout.
                    do frame = agent.Receive(ref from); while (frame[1] == 0xFF); // skips the start-up broadcasts
                    Assert.Equal(new byte[] { 0x00, 0x05, 0x01, 0x01, 0x00, 0x10, 0x08 }, frame);

                    // An answer from MAC 5 to MAC 1, sent back to the stack's endpoint taken from
                    // from; its APDU 0x10 0x09 tells it apart from the request.
                    agent.Send(new byte[] { 0x00, 0x01, 0x05, 0x01, 0x00, 0x10, 0x09 }, 7, from);
                    Assert.True(a.Received.TryTake(out var received, 5000));
                    Assert.Equal(new byte[] { 0x10, 0x09 }, received.GetBuffer().GetByteArray());
                    // The peer MAC reported upward is the BCL source octet, not the agent's UDP
                    // endpoint.
                    Assert.Equal(new byte[] { 5 }, received.GetPeerAddress().GetBACnetMacAddress().GetByteArrayValue());
                }
                finally
                {
                    a.Service.Stop();
                }
            }
        }

        /// <summary>
        /// Polls the first data link's status every 50 ms for up to 5 s and returns the last value
        /// read. On a timeout the caller's Assert.Equal therefore prints the actual status. Only
        /// DlConf[0] is read, and every caller configures a single port.
        /// </summary>
        private static PortStatus WaitForPortStatus(NpduClient stack, PortStatus expected)
        {
            var status = PortStatus.Disconnected;
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 5000; Thread.Sleep(50))
            {
                // Re-read on every pass, because the status changes while the test waits.
                status = stack.Service.GetConfiguration().DlConf[0].Status;
                if (status == expected) break;
            }
            return status;
        }

        /// <summary>
        /// Sends one Network-Number-Is per announced number, from 47840 to udpPort, pauses after
        /// each, then reads back the first port's network number. The neighbour socket is disposed
        /// before returning, so a later call can bind 47840 again.
        /// </summary>
        private static ushort NetworkNumberAfter(NpduClient stack, uint udpPort, params ushort[] announced)
        {
            using (var neighbour = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47840)))
            {
                foreach (var number in announced)
                {
                    // Network-Number-Is, flag 0 (learned), sent as a local unicast.
                    neighbour.Send(new byte[] { 0x81, 0x0A, 0x00, 0x0A, 0x01, 0x80, 0x13, (byte)(number >> 8), (byte)number, 0x00 }, 10,
                        new IPEndPoint(IPAddress.Loopback, (int)udpPort));
                    // Gives the stack time to handle each announcement before the next one is sent
                    // or the result is read; slower handling would leave an older number visible.
                    Thread.Sleep(300);
                }
            }
            return stack.Service.GetConfiguration().DlConf[0].LocalAddress.BACnetNetworkNumber;
        }

        [Fact]
        public void NetworkNumberIsUpdatesALearnedNumberButNotAConfiguredOne()
        {
            var configured = Bip(47838);
            configured.LocalAddress.BACnetNetworkNumber = 5;
            var a = NewStack(configured);
            var b = NewStack(Bip(47839));
            try
            {
                // The configured number 5 survives an announcement of 9.
                Assert.Equal(5, NetworkNumberAfter(a, 47838, 9));
                // The unconfigured port learns 7, then 8 replaces it, so a learned number stays
                // open to later announcements.
                Assert.Equal(8, NetworkNumberAfter(b, 47839, 7, 8));
            }
            finally
            {
                a.Service.Stop();
                b.Service.Stop();
            }
        }

        [Fact]
        public void RejectMessageToNetworkMarksTheNetworkBusyOnARouter()
        {
            var port1 = Bip(47870);
            port1.LocalAddress.BACnetNetworkNumber = 1;
            var port2 = Bip(47871);
            port2.LocalAddress.BACnetNetworkNumber = 2;
            port2.Port = new BACnet_Unsigned8(3);
            var router = NewStack(port1, port2);
            try
            {
                using (var neighbour = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47872)))
                {
                    // Reject-Message-To-Network: reason 2 (router busy), DNET 9.
                    neighbour.Send(new byte[] { 0x81, 0x0A, 0x00, 0x0A, 0x01, 0x80, 0x03, 0x02, 0x00, 0x09 }, 10,
                        new IPEndPoint(IPAddress.Loopback, 47870));
                }
                List<RoutingTableEntry> busy = null;
                // Polls GetBusyNetNums every 50 ms until it yields a non-empty list or 5 s pass;
                // outData is reset on each pass, so an earlier result is never reused.
                for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 5000 && (busy == null || busy.Count == 0); Thread.Sleep(50))
                {
                    object outData = null;
                    router.Service.ExecuteIoRequest(FenreTecIoCtlReqType.GetBusyNetNums, null, ref outData);
                    busy = outData as List<RoutingTableEntry>;
                }
                // Assert.Single also requires that no other network was marked busy.
                Assert.Equal(9, Assert.Single(busy).Dnet);
            }
            finally
            {
                router.Service.Stop();
            }
        }

        [Theory]
        [InlineData(true, PortStatus.Connected)]
        [InlineData(false, PortStatus.FdConnectionFailed)]
        public void ForeignDeviceRegistrationIsAnsweredByTheBbmd(bool bbmdHasFdt, PortStatus expected)
        {
            // Each case gets its own port pair, 47815/47816 with an FDT and 47817/47818 without
            // it; the foreign device always sits on the BBMD port plus one.
            uint bbmdPort = bbmdHasFdt ? 47815u : 47817u;
            var bbmdConf = new Bipv4DlConf(new Address("127.0.0.1", bbmdPort) { SubnetMask = "255.0.0.0" },
                new BbmdConf(new List<BdtEntry>(), bbmdHasFdt, 4));
            var bbmd = NewStack(bbmdConf);
            var fdConf = new Bipv4DlConf(new Address("127.0.0.1", bbmdPort + 1) { SubnetMask = "255.0.0.0" },
                new ForeignDeviceConf(new Address("127.0.0.1", bbmdPort), 60000, 1, 1000));
            var fd = NewStack(fdConf);
            try
            {
                // Polled rather than read once, because registration finishes in the background
                // after NewStack returns.
                Assert.Equal(expected, WaitForPortStatus(fd, expected));
            }
            finally
            {
                fd.Service.Stop();
                bbmd.Service.Stop();
            }
        }

        [Fact]
        public void BroadcastOfARegisteredForeignDeviceIsDistributedByTheBbmd()
        {
            var bbmd = NewStack(new Bipv4DlConf(new Address("127.0.0.1", 47831) { SubnetMask = "255.0.0.0" },
                new BbmdConf(new List<BdtEntry>(), true, 4)));
            var fd = NewStack(new Bipv4DlConf(new Address("127.0.0.1", 47832) { SubnetMask = "255.0.0.0" },
                new ForeignDeviceConf(new Address("127.0.0.1", 47831), 60000, 1, 1000)));
            try
            {
                // The broadcast is sent only after the port reports Connected.
                Assert.Equal(PortStatus.Connected, WaitForPortStatus(fd, PortStatus.Connected));
                var npdu = fd.Service.NewOutgoingNpdu(BACnet_Address.NewLocalBroadcast(new BACnet_Unsigned16(0)));
                npdu.GetBuffer().PushByteArray(new byte[] { 0x10, 0x08 });
                Assert.Equal(FenreTecStatus.Ok, fd.Service.DataRequest(npdu));

                // Sent as Distribute-Broadcast-To-Network to the BBMD, which delivers it itself.
                INpduDataItf received;
                do Assert.True(bbmd.Received.TryTake(out received, 5000));
                while (received.GetNetworkMessageType() != null);
                Assert.Equal(new byte[] { 0x10, 0x08 }, received.GetBuffer().GetByteArray());
                // The peer MAC is the foreign device's own port, 47832, not the BBMD's.
                Assert.Equal(Mac(47832), received.GetPeerAddress().GetBACnetMacAddress());
            }
            finally
            {
                fd.Service.Stop();
                bbmd.Service.Stop();
            }
        }

        /// <summary>A local device whose APDU and NPDU services are built from their XML configuration.</summary>
        private sealed class Device : AbstractLocalDevice
        {
            /// <summary>
            /// Names the APDU and NPDU implementation classes and their assemblies; no data link is
            /// listed, because the constructor supplies one through SetConfiguration.
            /// </summary>
            private const string ApduServiceXml =
                "<APDU_SERVICE class='BACnetApdu.BACnet_ApduServiceImpl' assembly='BACnetApdu'>" +
                "<NPDU_SERVICE class='BACnetNpdu.BACnet_NpduServiceImpl' assembly='BACnetNpdu' networkNumber='0'/>" +
                "</APDU_SERVICE>";

            public readonly BACnet_ApduServiceImpl Apdu;

            /// <summary>
            /// Parses the XML, builds the APDU service with this device as its owner, attaches it,
            /// then configures one BACnet/IP port on udpPort with the given APDU settings.
            /// </summary>
            public Device(uint udpPort, ApduConf apduConf) : base(BACnet_Device.AsnType)
            {
                var reader = new XerReader(new MemoryStream(Encoding.UTF8.GetBytes(ApduServiceXml)));
                // Moves to the root APDU_SERVICE element before the service constructor reads it.
                reader.ToNextElement(0);
                Apdu = new BACnet_ApduServiceImpl(reader, this);
                SetApduService(Apdu);
                SetConfiguration(new StackConfiguration(new List<BACnet_DataLink> { Bip(udpPort) }, apduConf));
            }

            public override BACnet_Address GetLocalAddress()
            {
                // Answered by the APDU service attached in the constructor.
                return GetApduService().GetLocalAddress();
            }
        }

        /// <summary>An AtomicWriteFile request carrying aLength bytes of stream data.</summary>
        private sealed class WriteFile : AbstractInitiateConfirmedService
        {
            /// <summary>
            /// Set by whichever of the three callbacks ends the transaction; Acked, AbortReason and
            /// Errors tell which one did. A test that resends must reset it first.
            /// </summary>
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public bool Acked;
            public BACnet_AbortReason.EnumChoice? AbortReason;

            public WriteFile(AbstractLocalDevice device, uint toUdpPort, ApduConf apduConf, int aLength)
            {
                // localDevice and request are inherited fields, which AsynchronousSend later works
                // from.
                localDevice = device;
                // No source address is given; the destination is the MAC of toUdpPort on the local
                // network.
                request = device.NewBACnetConfirmedRequestPdu(null, new BACnet_Address(new BACnet_Unsigned16(0), Mac(toUdpPort)),
                    BACnet_ConfirmedServiceChoice.EnumChoice.AtomicWriteFile, apduConf);
                var writeFile = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAtomicWriteFile();
                writeFile.SetBACnetFileIdentifier(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.File, 1));
                var stream = writeFile.GetBACnetAccessMethod().SetBACnetStreamAccess();
                stream.SetBACnetFileStartPosition(0);
                var data = new byte[aLength];
                // Octet i holds i cut to a byte, so a 200-octet file ends with 199, and files
                // longer than 256 octets would wrap.
                for (var i = 0; i < aLength; i++) data[i] = (byte)i;
                stream.SetBACnetFileData(new BACnet_OctetString(data));
            }

            protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
            {
                Acked = true;
                Done.Set();
                return true;
            }

            protected override bool DataInitiateAbort(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
            {
                AbortReason = aAbortReason;
                Done.Set();
                return true;
            }

            /// <summary>
            /// A count rather than a flag, so a test that sends the same request twice can see each
            /// error arrive.
            /// </summary>
            public int Errors;

            protected override bool DataConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
            {
                Errors++;
                Done.Set();
                return true;
            }
        }

        /// <summary>Server side of AtomicWriteFile: keeps the data received and answers with a simple ack, as 002's Response does.</summary>
        private sealed class WriteFileHandler : IClientExecuteConfirmedService
        {
            /// <summary>
            /// Must be set before a request arrives, because the ack goes out through this device's
            /// APDU service.
            /// </summary>
            public Device Device;
            public byte[] Data;

            public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
            {
                Data = aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAtomicWriteFile()
                    .GetBACnetAccessMethod().GetBACnetStreamAccess().GetBACnetFileData().GetByteArrayValue();
                // The request's invoke ID is copied into the ack and passed to SendResponse, so
                // the client can match the reply to its transaction.
                var invokeId = aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue().Value;
                var ack = new BACnet_SimpleAckPdu();
                ack.SetBACnetInvokeId(invokeId);
                ack.SetBACnetServiceAckChoice((uint)BACnet_ConfirmedServiceChoice.EnumChoice.AtomicWriteFile);
                // The addresses swap: the request's source becomes the ack's destination.
                var response = new BACnet_Pdu { DestinationAddress = aIncomingRequest.SourceAddress, SourceAddress = aIncomingRequest.DestinationAddress };
                response.SetBACnetSimpleAckPdu(ack);
                Device.Apdu.SendResponse(response, invokeId);
                return true;
            }

            public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
            {
                return false;
            }
        }

        /// <summary>
        /// The timeout is passed both as the APDU timeout and as the segmentation timeout, which
        /// the segment-timeout test relies on being 1500 ms. The segment counts quoted in the
        /// tests, 4 for 200 octets and 2 for 60, follow from these settings.
        /// </summary>
        private static ApduConf SmallApdus(uint timeout, uint retries)
        {
            return new ApduConf(timeout, 50, retries,
                new ApduSegmentationConf(BACnet_Segmentation.EnumChoice.SegmentedBoth, 16, 2, timeout));
        }

        [Fact]
        public void SegmentedConfirmedRequestIsReassembledAndAcknowledged()
        {
            // Both devices use the same configuration, so each side segments and reassembles with
            // the same limits.
            var conf = SmallApdus(2000, 1);
            var server = new Device(47821, conf);
            var client = new Device(47822, conf);
            try
            {
                var handler = new WriteFileHandler { Device = server };
                // Routes incoming AtomicWriteFile requests on the server to the handler, which
                // answers with a simple ack.
                server.SetExecuteConfirmedService("atomicWriteFile", handler, false);
                var request = new WriteFile(client, 47821, conf, 200); // 4 segments of at most 50 octets

                // The callback is ignored; the outcome is read from Done and from the WriteFile
                // fields.
                request.AsynchronousSend(r => { });

                Assert.True(request.Done.Wait(10000));
                Assert.True(request.Acked);
                // All 200 octets were reassembled, and the last octet is in its place.
                Assert.Equal(200, handler.Data.Length);
                Assert.Equal((byte)199, handler.Data[199]);
            }
            finally
            {
                client.Stop();
                server.Stop();
            }
        }

        [Fact]
        public void SegmentedRequestWithoutSegmentTimeoutWaitsTheConfiguredSegmentTimeout()
        {
            // No retries, so the first timeout ends the transaction with an abort.
            var conf = SmallApdus(1500, 0);
            var client = new Device(47844, conf);
            try
            {
                // A bound but silent socket: segments reach it, and nothing ever answers.
                using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 47845)))
                {
                    var request = new WriteFile(client, 47845, conf, 200);
                    // Clearing the segment timeout in the PDU before sending leaves only the
                    // configured value to go by.
                    request.Request.GetBACnetConfirmedRequestPdu().SetBACnetApduSegmentTimeout(null);
                    request.AsynchronousSend(r => { });

                    // Without a segment timeout in the PDU the wait is the configured 1500 ms.
                    Assert.False(request.Done.Wait(700));
                    Assert.True(request.Done.Wait(5000));
                    Assert.Equal(BACnet_AbortReason.EnumChoice.TsmTimeout, request.AbortReason);
                }
            }
            finally
            {
                client.Stop();
            }
        }

        [Fact]
        public void ErrorToARequestSentAgainReachesTheClient()
        {
            var conf = SmallApdus(2000, 0);
            var client = new Device(47846, conf);
            try
            {
                using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47847)))
                {
                    peer.Client.ReceiveTimeout = 5000;
                    var request = new WriteFile(client, 47847, conf, 10);
                    // Sends the same WriteFile twice. Done is reset each time, and Errors must
                    // reach 1 and then 2, so the error for the second send also reaches the
                    // client.
                    for (var i = 1; i <= 2; i++)
                    {
                        request.Done.Reset();
                        request.AsynchronousSend(r => { });
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        // Octet 8 of the captured request is the invoke ID: four BVLC octets and
                        // two NPCI octets come first, then the PDU type octet and the
                        // max-segments/max-APDU octet.
                        var sent = peer.Receive(ref from);
                        // Error PDU for AtomicWriteFile: error class object (1), error code unknown-object (31).
                        var error = new byte[] { 0x81, 0x0A, 0x00, 0x0D, 0x01, 0x00, 0x50, sent[8], 0x07, 0x91, 0x01, 0x91, 0x1F };
                        peer.Send(error, error.Length, from);

                        Assert.True(request.Done.Wait(5000));
                        Assert.Equal(i, request.Errors);
                    }
                }
            }
            finally
            {
                client.Stop();
            }
        }

        [Fact]
        public void SimpleAckWhoseFinalSegmentAckWasLostIsGivenToTheClient()
        {
            var conf = SmallApdus(2000, 0);
            var client = new Device(47841, conf);
            try
            {
                using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47842)))
                {
                    peer.Client.ReceiveTimeout = 5000;
                    // Sixty octets split into two segments, so the peer sees the first one, acks
                    // it, then sees the second.
                    var request = new WriteFile(client, 47842, conf, 60); // 2 segments
                    request.AsynchronousSend(r => { });
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    // The invoke ID again sits at octet 8 of the first segment.
                    var first = peer.Receive(ref from);
                    // Segment ack for segment 0, window 2; the ack of the last segment is lost, only the simple ack arrives.
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x0A, 0x01, 0x00, 0x41, first[8], 0x00, 0x02 }, 10, from);
                    peer.Receive(ref from);
                    // A Simple-ACK (0x20) with the same invoke ID and service 0x07, nine octets
                    // long; no ack for segment 1 is ever sent.
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x09, 0x01, 0x00, 0x20, first[8], 0x07 }, 9, from);

                    Assert.True(request.Done.Wait(5000));
                    // GetApduConfirm holds the PDU that completed the transaction, and here it
                    // must be the simple ack.
                    Assert.Equal((int)BACnet_Pdu.EnumChoice.SimpleAckPdu, request.Request.GetApduConfirm().GetChoiceIndex());
                }
            }
            finally
            {
                client.Stop();
            }
        }

        [Fact]
        public void UnderDisableInitiationIAmIsSentAndWhoIsRefused()
        {
            var device = new Device(47881, new ApduConf());
            try
            {
                using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47882)))
                {
                    // Set before both sends: under DisableInitiation the I-Am still goes out,
                    // while the Who-Is throws at Send.
                    device.SetDccState(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.DisableInitiation);
                    var to = new BACnet_Address(new BACnet_Unsigned16(0), Mac(47882));
                    var iAm = InitiateUnconfirmedService.NewRequest(device.Apdu, to, BACnet_UnconfirmedServiceChoice.EnumChoice.IAm);
                    var data = iAm.Request.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIAm();
                    data.SetBACnetIAmDeviceIdentifier(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, 5));
                    data.SetBACnetMaxApduLengthAccepted(480u);
                    data.SetBACnetSegmentationSupported(3u);
                    data.SetBACnetVendorId(7u);
                    iAm.Send();

                    peer.Client.ReceiveTimeout = 5000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    var sent = peer.Receive(ref from);
                    // Skips four BVLC octets and two NPCI octets; 0x10 is an unconfirmed request,
                    // and 0x00 is the I-Am choice.
                    Assert.Equal(new byte[] { 0x10, 0x00 }, sent.Skip(6).Take(2).ToArray()); // I-Am after BVLC and NPCI
                    Assert.Throws<DccNotEnabledException>(() =>
                        InitiateUnconfirmedService.NewRequest(device.Apdu, to, BACnet_UnconfirmedServiceChoice.EnumChoice.WhoIs).Send());
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void UnansweredRequestIsRetriedThenAbortedWithTsmTimeout()
        {
            // A 300 ms timeout with two retries gives three transmissions, and the abort comes
            // after the last one times out, well inside the 5 s wait.
            var conf = SmallApdus(300, 2);
            var client = new Device(47823, conf);
            try
            {
                using (var silentPeer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47824)))
                {
                    var request = new WriteFile(client, 47824, conf, 10);
                    request.AsynchronousSend(r => { });

                    Assert.True(request.Done.Wait(5000));
                    Assert.Equal(BACnet_AbortReason.EnumChoice.TsmTimeout, request.AbortReason);
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    var sent = 0;
                    // Available counts bytes already buffered, so the loop reads only datagrams
                    // that arrived before the abort; each one must start with the BVLC type 0x81.
                    while (silentPeer.Available > 0)
                    {
                        Assert.Equal(0x81, silentPeer.Receive(ref from)[0]);
                        sent++;
                    }
                    Assert.Equal(3, sent); // the request and two retries
                }
            }
            finally
            {
                client.Stop();
            }
        }
    }
}
