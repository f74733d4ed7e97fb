using System;
using System.IO;
using System.Text;
using Siemens.BT.DICP;
using Siemens.BT.authentication;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace TelvoNix.Tests
{
    /// <summary>
    /// FindDevices (DICP discover out, identify back) and TryLogin (loginStruct) on the wire, in
    /// the Thrift binary encoding written by hand. These need the whole generated DICP and
    /// authentication code, so they join the build together with 011_Siemens.
    /// </summary>
    public class ThriftDicpLoginTests
    {
        private static byte[] Hex(string aHex)
        {
            aHex = aHex.Replace(" ", string.Empty);
            var bytes = new byte[aHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(aHex.Substring(i * 2, 2), 16);
            return bytes;
        }

        private static string Str(string aText)
        {
            return aText.Length.ToString("X8") + BitConverter.ToString(Encoding.UTF8.GetBytes(aText)).Replace("-", string.Empty);
        }

        private static TBinaryProtocol Reader(byte[] aBytes)
        {
            return new TBinaryProtocol(new TStreamTransport(new MemoryStream(aBytes), null));
        }

        private static TBinaryProtocol Writer(MemoryStream aStream)
        {
            return new TBinaryProtocol(new TStreamTransport(null, aStream));
        }

        private sealed class Listener : DICPEventService.IIdentificationService
        {
            public IdentificationServiceData Data;
            public string Sender;

            public void Identify(IdentificationServiceData aData, string aSenderId)
            {
                Data = aData;
                Sender = aSenderId;
            }
        }

        [Fact]
        public void DiscoverGoesOutAsOneCallThatTheDeviceSideReads()
        {
            var data = new DiscoverServiceData { AuthToken = string.Empty, Origin = "o1", ScopeFilter = "s" };
            var datagram = new MemoryStream();
            new DICPService.DICPClient(Writer(datagram)).Handle(data);

            string discover = StringTable.Get(1032856342);
            Assert.Equal(Hex("80010001" + Str(discover) + "00000000"
                + "0C0001"
                + "0B0001 00000000"
                + "0B0002" + Str("o1")
                + "0B0003" + Str("s")
                + "00"
                + "00"), datagram.ToArray());

            // The device side dispatches on the same name and reads the same struct back.
            TProtocol input = Reader(datagram.ToArray());
            Assert.Equal(discover, input.ReadMessageBegin().Name);
            var args = new DICPServiceProxy.discover_args();
            args.Read(input);
            Assert.Equal("o1", args.GetData().Origin);
            Assert.Equal("s", args.GetData().ScopeFilter);
        }

        [Fact]
        public void IdentifyReachesTheHandlerAndIsNotAnswered()
        {
            var badDev = new BaDevData();
            badDev.SetDeviceAddr("127.0.0.2:47808");
            var data = new IdentificationServiceData();
            data.SetOrigin("o1");
            data.SetBaDev(badDev);
            var datagram = new MemoryStream();
            new DICPEventService.IdentificationClient(Writer(datagram)).Identify(data, "dev");

            Assert.Equal(Hex("80010004" + Str(DICPEventService.Names.Identify) + "00000000"
                + "0C0001"
                + "0B0002" + Str("o1")
                + "0C0005" + "0B0005" + Str("127.0.0.2:47808") + "00"
                + "00"
                + "0B0002" + Str("dev")
                + "00"), datagram.ToArray());

            var listener = new Listener();
            var reply = new MemoryStream();
            // Oneway: Process returns false so the server sends no datagram back.
            Assert.False(new DICPEventService.IdentificationProcessor(listener).Process(Reader(datagram.ToArray()), Writer(reply)));
            Assert.Equal(0, reply.Length);
            Assert.Equal("o1", listener.Data.GetOrigin());
            Assert.Equal("127.0.0.2:47808", listener.Data.GetBaDev().GetDeviceAddr());
            Assert.Equal("dev", listener.Sender);
        }

        [Fact]
        public void LoginStructIsSentAndItsResultRead()
        {
            var password = new PasswordValue();
            password.SetType(PasswordType.PW_BASE64);
            password.SetValue("cA==");
            var call = new MemoryStream();
            new AuthenticationService.AuthenticationClient(Writer(call)).send_LoginStruct("u", password);

            string loginStruct = StringTable.Get(1032955839);
            Assert.Equal(Hex("80010001" + Str(loginStruct) + "00000000"
                + "0B0001" + Str("u")
                + "0C0002" + "080001 00000001" + "0B0002" + Str("cA==") + "00"
                + "00"), call.ToArray());

            // Reply: loginStruct_result{0: AuthenticationResult{1: token "t", 2: valid true}}.
            byte[] reply = Hex("80010002" + Str(loginStruct) + "00000000"
                + "0C0000" + "0B0001" + Str("t") + "020002 01" + "00"
                + "00");
            AuthenticationResult result = new AuthenticationService.AuthenticationClient(Reader(reply)).recv_LoginStruct();
            Assert.Equal("t", result.GetAuthenticationToken());
            Assert.True(result.GetValid());
        }
    }
}
