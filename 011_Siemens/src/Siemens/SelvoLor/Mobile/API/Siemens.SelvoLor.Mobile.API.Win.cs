using System.IO;
using System.Threading;

internal static class DeflateHelper
{
    /// <summary>
    /// Method for compressing a <see cref="byte"/>-array.
    /// </summary>
    /// <param name="data"><see cref="byte"/>-array that should get compressed.</param>
    /// <returns>Compressed <see cref="byte"/>-array.</returns>
    public static byte[] Compress(byte[] data)
    {
        // Stays null when the input is null or the compressor raises InvalidDataException, so
        // callers must treat null as "not compressed" rather than as empty output.
        byte[] _returnValue = null;
        if (data != null)
        {
            try
            {
                using (MemoryStream _outputByteStream = new MemoryStream())
                {
                    // The false flag makes disposing the zlib stream also dispose the memory
                    // stream, which is why the array is taken only after the inner using block
                    // ends.
                    using (ZlibStream _compressionStream = new ZlibStream(_outputByteStream, System.IO.Compression.CompressionMode.Compress, false))
                    {
                        _compressionStream.Write(data, 0, data.Length);
                    }

                    // ToArray is called after the zlib stream is disposed, because disposing
                    // flushes the trailing compressed block; reading earlier would yield truncated
                    // output.
                    _returnValue = _outputByteStream.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                // do nothing, just don't assign the compressed data
            }
        }

        return _returnValue;
    }

    /// <summary>
    /// Compresses the specified data.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <returns>Returns a byte sequence</returns>
    public static byte[] Compress(Stream data)
    {
        byte[] _returnValue = null;
        if (data != null)
        {
            try
            {
                using (MemoryStream _outputByteStream = new MemoryStream())
                {
                    using (ZlibStream _compressionStream = new ZlibStream(_outputByteStream, System.IO.Compression.CompressionMode.Compress, false))
                    {
                        // Copies from the stream's current position to its end; the caller owns
                        // the input stream and it is left at its end, not closed.
                        data.CopyTo(_compressionStream);
                    }

                    _returnValue = _outputByteStream.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                // do nothing, just don't assign the compressed data
            }
        }

        return _returnValue;
    }

    /// <summary>
    /// Compress the specified source array into the out stream.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="out">The out.</param>
    /// <returns>Returns true if it's success, otherwise it returns false.</returns>
    public static bool CompressInto(byte[] source, ref Stream @out)
    {
        if (source != null && @out != null)
        {
            try
            {
                // The true flag keeps the caller's stream open after the zlib stream is disposed,
                // so the caller can keep writing or read the result back.
                using (ZlibStream _compressionStream = new ZlibStream(@out, System.IO.Compression.CompressionMode.Compress, true))
                {
                    _compressionStream.Write(source, 0, source.Length);
                }
            }
            catch (InvalidDataException)
            {
                // compression does not fit to the given data
                // compression at this location is aborted
                return false;
            }

            // Returns true only when both arguments are non-null and no InvalidDataException
            // occurred; any other exception propagates to the caller.
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Method for decompressing a <see cref="byte"/>-array.
    /// </summary>
    /// <param name="data"><see cref="byte"/>-array that is containing compressed data 
    /// and that should get decompressed.</param>
    /// <returns>Decompressed <see cref="byte"/>-array.</returns>
    public static byte[] Decompress(byte[] data)
    {
        byte[] returnValue = null;

        if (data != null)
        {
            try
            {
                using (MemoryStream outputByteStream = new MemoryStream())
                {
                    // Wraps the input without copying it, and the false flag makes the buffer
                    // read-only for this stream.
                    using (MemoryStream decompressionDataStream = new MemoryStream(data, false))
                    {
                        using (ZlibStream decompressionStream = new ZlibStream(decompressionDataStream, System.IO.Compression.CompressionMode.Decompress, false))
                        {
                            decompressionStream.CopyTo(outputByteStream);
                        }
                    }

                    returnValue = outputByteStream.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                // data can not be decompressed
                return null;
            }
        }

        return returnValue;
    }

    /// <summary>
    /// Decompress the specified data.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <returns>Returns a byte sequence</returns>
    public static byte[] Decompress(Stream data)
    {
        byte[] decompressedData = null;
        if (data != null)
        {
            try
            {
                using (MemoryStream outputByteStream = new MemoryStream())
                {
                    // The true flag leaves the caller's input stream open; it is read from its
                    // current position.
                    using (ZlibStream decompressionStream = new ZlibStream(data, System.IO.Compression.CompressionMode.Decompress, true))
                    {
                        decompressionStream.CopyTo(outputByteStream);
                    }

                    decompressedData = outputByteStream.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                // data can not be decompressed
                return null;
            }
        }

        return decompressedData;
    }

    /// <summary>
    /// Decompress the specified source array into the out stream.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="out">The out.</param>
    /// <returns>Returns true if it's success, otherwise it returns false.</returns>
    public static bool DecompressInto(byte[] source, Stream @out)
    {
        if (source != null && @out != null)
        {
            try
            {
                using (MemoryStream decompressionDataStream = new MemoryStream(source, false))
                {
                    using (ZlibStream decompressionStream = new ZlibStream(decompressionDataStream, System.IO.Compression.CompressionMode.Decompress, true))
                    {
                        // On failure some decompressed bytes may already have been written to the
                        // output stream before false is returned.
                        decompressionStream.CopyTo(@out);
                    }
                }
            }
            catch (InvalidDataException)
            {
                // data can not be decompressed
                return false;
            }

            return true;
        }
        else
        {
            return false;
        }
    }
}

/// <summary>
/// Process-wide semaphore shared through a static field; Initialize replaces any earlier instance
/// without closing it.
/// </summary>
internal static class ConcurrencyLimiter
{
    public static Semaphore Gate;

    public static void Initialize(int numberOfConcurrentLogEntries)
    {
        // Initial and maximum count are equal, so all slots start free; a count of zero or less
        // throws from the Semaphore constructor.
        Gate = new Semaphore(numberOfConcurrentLogEntries, numberOfConcurrentLogEntries);
    }

    public static void Release()
    {
        if (Gate != null)
        {
            // After Release the Gate field is null, so callers that use Gate directly must check
            // for null or call Initialize again.
            Gate.Close();
            Gate = null;
        }
    }
}

namespace Siemens.SelvoLor.Mobile.API
{
    using System;

    /// <summary>
    /// An exception reporting errors from the SelvoLor Operator API.
    /// </summary>
    public class ApiException : Exception
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="message">A human-readable message.</param>
        public ApiException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Static factory class to create an instance of the API.
    /// </summary>
    public static class ApiFactory
    {
        /// <summary>
        /// Creates a new API instance.
        /// </summary>
        /// <returns>An API.</returns>
        public static IApi CreateApi()
        {
            // Wires a notifying source into an event-forwarding connection, and that connection
            // into the gateway that becomes the public API.
            return new DeviceGateway(new EventfulConnection(new NotifyingSource()));
        }
    }
}
