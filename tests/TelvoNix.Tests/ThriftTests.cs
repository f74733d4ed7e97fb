using System;
using System.IO;
using System.Text;
using Siemens.BT.Messaging;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace TelvoNix.Tests
{
    /// <summary>
    /// The IBLTransport invoke call that carries every tunnelled service request (login over
    /// private transfer 522): the generated client and processor over the Thrift binary protocol.
    /// Expected bytes are the Thrift binary encoding written by hand: strict message header
    /// 80 01 00 type, i32-length name, i32 seqid; field = type byte + i16 id; struct ends with 00.
    /// </summary>
    public class ThriftTests
    {
        private static byte[] Hex(string aHex)
        {
            aHex = aHex.Replace(" ", string.Empty);
            var bytes = new byte[aHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(aHex.Substring(i * 2, 2), 16);
            return bytes;
        }

        private static string NameHex(string aName)
        {
            return aName.Length.ToString("X8") + BitConverter.ToString(Encoding.UTF8.GetBytes(aName)).Replace("-", string.Empty);
        }

        private static TBinaryProtocol Reader(byte[] aBytes)
        {
            return new TBinaryProtocol(new TStreamTransport(new MemoryStream(aBytes), null));
        }

        private static TBinaryProtocol Writer(MemoryStream aStream)
        {
            return new TBinaryProtocol(new TStreamTransport(null, aStream));
        }

        private sealed class EchoService : IBLTransport.IVersionedService
        {
            public InvokeRequest Received;

            public string GetInterfaceVersion()
            {
                return "1";
            }

            public InvokeResult Invoke(InvokeRequest aRequest)
            {
                Received = aRequest;
                var result = new Result();
                result.SetErrCode(0);
                return new InvokeResult { ResultCode = result, ContentType = ContentType.THRIFT_BINARY, OutParameterValues = new byte[] { 9 } };
            }
        }

        [Fact]
        public void InvokeTravelsAsBinaryCallAndReturnsTheServiceResult()
        {
            var request = new InvokeRequest { ServiceAddress = "/a", ContentType = ContentType.THRIFT_BINARY, InParameterValues = new byte[] { 1, 2 }, TimeToLive = 5 };
            var call = new MemoryStream();
            new IBLTransport.ProtocolPair(Writer(call)).send_Invoke(request);

            string invokeName = StringTable.Get(1032971640);
            Assert.Equal(Hex("80010001" + NameHex(invokeName) + "00000000"
                + "0C0001"
                + "0B0001 00000002 2F61"
                + "080002 00000001"
                + "0B0003 00000002 0102"
                + "080005 00000005"
                + "00"
                + "00"), call.ToArray());

            var service = new EchoService();
            var reply = new MemoryStream();
            Assert.True(new IBLTransport.ServiceProcessor(service).Process(Reader(call.ToArray()), Writer(reply)));
            Assert.Equal("/a", service.Received.ServiceAddress);
            Assert.Equal(new byte[] { 1, 2 }, service.Received.InParameterValues);
            Assert.Equal(5, service.Received.TimeToLive);

            InvokeResult answer = new IBLTransport.ProtocolPair(Reader(reply.ToArray())).recv_Invoke();
            Assert.Equal(0, answer.ResultCode.GetErrCode());
            Assert.Equal(new byte[] { 9 }, answer.OutParameterValues);
        }

        [Fact]
        public void UnknownMethodIsAnsweredWithApplicationException()
        {
            // A call named "x" with an empty argument struct, then the client reading the answer.
            byte[] call = Hex("80010001" + NameHex("x") + "00000007" + "00");
            var reply = new MemoryStream();
            Assert.True(new IBLTransport.ServiceProcessor(new EchoService()).Process(Reader(call), Writer(reply)));

            string text = StringTable.Get(1032883110) + "x" + StringTable.Get(1032882755);
            Assert.Equal(Hex("80010003" + NameHex("x") + "00000007"
                + "0B0001" + NameHex(text)
                + "080002 00000001"
                + "00"), reply.ToArray());

            var ex = Assert.Throws<TApplicationException>(() => new IBLTransport.ProtocolPair(Reader(reply.ToArray())).recv_Invoke());
            Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, ex.Type);
        }
    }
}
