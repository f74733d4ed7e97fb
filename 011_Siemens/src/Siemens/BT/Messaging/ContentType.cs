namespace Siemens.BT.Messaging
{
    /**
    * Defines content types of message bodies.
    */
    internal enum ContentType
    {
        /**
        * Thrift IDL data serialized with Thrift TCompactBinaryProtocol
        */
        THRIFT_COMPACT_BINARY,

        /**
        * Thrift IDL data serialized with Thrift TBinaryProtocol
        */
        THRIFT_BINARY,

        /**
        * Thrift IDL data serialized with Thrift TJSONProtocol
        */
        THRIFT_JSON,

        /**
        * Compressed Thrift IDL data serialized with Thrift TCompactBinaryProtocol
        */
        COMPRESSED_THRIFT_COMPACT_BINARY,

        /**
        * Zlib-compressed Thrift IDL data serialized with Thrift TBinaryProtocol
        */
        ZLIB_COMPRESSED_THRIFT_BINARY,

        /**
        * No content type given; requests that carry it are rejected as unsupported media.
        */
        NONE
    }
}
