using System.IO;
using Siemens.BT.Messaging;
using Thrift.Protocol;
using Thrift.Transport;

internal static partial class ThriftSerializer
{
    /// <summary>
    /// Writes the struct with the content type's protocol and returns the bytes, uncompressed.
    /// </summary>
    public static byte[] SerializePlain<T>(T thriftObj, ContentType cType)
        where T : TBase
    {
        using (var memStream = new MemoryStream())
        {
            using (var transport = new TStreamTransport(null, memStream))
            {
                TProtocol protocol = new ProtocolFactory(cType).GetProtocol(transport);
                thriftObj.Write(protocol);
                transport.Flush();
            }

            return memStream.ToArray();
        }
    }
}
