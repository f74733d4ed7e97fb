using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using BACnetDataModel;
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
    }
}
