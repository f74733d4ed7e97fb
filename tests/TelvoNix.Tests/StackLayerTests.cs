using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BACnetDataModel;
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
        private sealed class NpduClient : INpduClientItf
        {
            public INetworkLayerService Service;
            public readonly BlockingCollection<INpduDataItf> Received = new BlockingCollection<INpduDataItf>();

            public void DataIndication(INpduDataItf aIncomingNpdu)
            {
                Received.Add(aIncomingNpdu);
            }

            // As the APDU main thread does: drain the link layer queue one frame at a time.
            public void IndicateReception()
            {
                Task.Run(() => { while (Service.ProcessReceive() > 0) { } });
            }
        }

        private static NpduClient NewStack(params BACnet_DataLink[] dataLinks)
        {
            var client = new NpduClient();
            var type = typeof(BACnetNpdu.BACnet_RouterServiceImpl).Assembly.GetType("BACnetNpdu.BACnet_NpduServiceImpl");
            client.Service = (INetworkLayerService)Activator.CreateInstance(type, client, new BACnet_Unsigned16(0));
            client.Service.SetConfiguration(new StackConfiguration(new List<BACnet_DataLink>(dataLinks), new ApduConf()));
            return client;
        }

        private static Bipv4DlConf Bip(uint udpPort)
        {
            return new Bipv4DlConf(new Address("127.0.0.1", udpPort) { SubnetMask = "255.0.0.0" });
        }

        private static BACnet_OctetString Mac(uint udpPort)
        {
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
                var npdu = a.Service.NewOutgoingNpdu(new BACnet_Address(new BACnet_Unsigned16(0), Mac(47812)));
                npdu.GetBuffer().PushByteArray(apdu);
                Assert.Equal(FenreTecStatus.Ok, a.Service.DataRequest(npdu));

                Assert.True(b.Received.TryTake(out var received, 5000));
                Assert.Equal(apdu, received.GetBuffer().GetByteArray());
                Assert.Equal(Mac(47811), received.GetPeerAddress().GetBACnetMacAddress());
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
                Assert.Throws<DnetUnreachable>(() => a.Service.NewOutgoingNpdu(new BACnet_Address(new BACnet_Unsigned16(77), Mac(47820))));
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
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x09, 0x01, 0x00, 0x10, 0x0A }, 8, to);
                    peer.Send(new byte[] { 0x81, 0x0A, 0x00, 0x08, 0x01, 0x00, 0x10, 0x08 }, 8, to);

                    Assert.True(b.Received.TryTake(out var received, 5000));
                    Assert.Equal(new byte[] { 0x10, 0x08 }, received.GetBuffer().GetByteArray());
                    Assert.False(b.Received.TryTake(out received, 300));
                }
            }
            finally
            {
                b.Service.Stop();
            }
        }

        private static PortStatus WaitForPortStatus(NpduClient stack, PortStatus expected)
        {
            var status = PortStatus.Disconnected;
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 5000; Thread.Sleep(50))
            {
                status = stack.Service.GetConfiguration().DlConf[0].Status;
                if (status == expected) break;
            }
            return status;
        }

        [Theory]
        [InlineData(true, PortStatus.Connected)]
        [InlineData(false, PortStatus.FdConnectionFailed)]
        public void ForeignDeviceRegistrationIsAnsweredByTheBbmd(bool bbmdHasFdt, PortStatus expected)
        {
            uint bbmdPort = bbmdHasFdt ? 47815u : 47817u;
            var bbmdConf = new Bipv4DlConf(new Address("127.0.0.1", bbmdPort) { SubnetMask = "255.0.0.0" },
                new BbmdConf(new List<BdtEntry>(), bbmdHasFdt, 4));
            var bbmd = NewStack(bbmdConf);
            var fdConf = new Bipv4DlConf(new Address("127.0.0.1", bbmdPort + 1) { SubnetMask = "255.0.0.0" },
                new ForeignDeviceConf(new Address("127.0.0.1", bbmdPort), 60000, 1, 1000));
            var fd = NewStack(fdConf);
            try
            {
                Assert.Equal(expected, WaitForPortStatus(fd, expected));
            }
            finally
            {
                fd.Service.Stop();
                bbmd.Service.Stop();
            }
        }
    }
}
