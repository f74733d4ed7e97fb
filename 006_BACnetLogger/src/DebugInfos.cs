namespace BACnetLogger
{
    /// <summary>
    /// Format strings of the transport debug messages.
    /// </summary>
    public static class DebugInfos
    {
        /// <summary>{0} thread, {1} offset, {2} length</summary>
        public const string TR_Read = "[{0}] Read offset {1}, length {2}";

        /// <summary>{0} thread, {1} message</summary>
        public const string TR_ReadIOException = "[{0}] Read failed: {1}";

        /// <summary>{0} thread</summary>
        public const string TR_FlushStart = "[{0}] Flush start. ";

        /// <summary>{0} thread</summary>
        public const string TR_FlushEnd = "[{0}] Flush end. ";

        /// <summary>{0} thread</summary>
        public const string TR_FlushedNothing = "[{0}] Flushed nothing.";

        /// <summary>{0} byte count, {1} address</summary>
        public const string TR_FlushedBytesTo = "Flushed {0} bytes to {1}.";

        /// <summary>{0} thread, {1} count</summary>
        public const string TR_FlushedNoBytes = "[{0}] Flushed {1} bytes: ";

        /// <summary>{0} data, {1} bytes</summary>
        public const string TR_FlushedNothingReceived = "Nothing received (data {0}, bytes {1}).";

        /// <summary>{0} message, {1} code, {2} bytes</summary>
        public const string TR_FlushedCode = "{0} (code {1}, bytes {2}).";
    }
}
