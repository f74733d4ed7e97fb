/*
 * Converts a client mode to a content type and picks a Thrift protocol for a content type over a
 * given transport.
 */
using Thrift.Transport;
using Thrift.Protocol;
using Siemens.BT.Messaging;

sealed class ProtocolFactory : TProtocolFactory
{
    private readonly ContentType _contentType;

    internal ProtocolFactory(ContentType contentType)
    {
        this._contentType = contentType;
    }

    #region TProtocolFactory Members

    public TProtocol GetProtocol(TTransport trans)
    {
        switch (_contentType)
        {
            case ContentType.THRIFT_BINARY:
                return new TBinaryProtocol(trans);

            case ContentType.THRIFT_JSON:
                return new TJSONProtocol(trans);

            // Compressed binary uses the plain binary protocol; this factory does no compression.
            case ContentType.ZLIB_COMPRESSED_THRIFT_BINARY:
                return new TBinaryProtocol(trans);

            case ContentType.THRIFT_COMPACT_BINARY:
            // Compact binary and unknown values fall back to the binary protocol.
            default:
                return new TBinaryProtocol(trans);
        }
    }

    #endregion

    public static ContentType ToContentType(VersionChecker.ClientMode clientMode)
    {
        switch (clientMode)
        {
            case VersionChecker.ClientMode.THRIFT_BINARY:
                return ContentType.THRIFT_BINARY;

            case VersionChecker.ClientMode.THRIFT_JSON:
                return ContentType.THRIFT_JSON;

            case VersionChecker.ClientMode.ZLIB_COMPRESSED_THRIFT_BINARY:
                return ContentType.ZLIB_COMPRESSED_THRIFT_BINARY;

            case VersionChecker.ClientMode.THRIFT_COMPACT_BINARY:
            // Compact mode maps to THRIFT_BINARY, so MessagingTransport, which maps its mode here
            // first, never asks GetProtocol for the compact case.
            default:
                return ContentType.THRIFT_BINARY;
        }
    }
}
