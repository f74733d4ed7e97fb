using System;
using System.Globalization;
using System.IO;
using System.Text;
using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    /// <summary>
    ///     MemoryBuffer implementation of the Thrift transport protocol
    /// </summary>
    internal sealed class MemoryTransport2 : TTransport
    {
        /// <summary>
        ///     Underlying stream used for IO
        /// </summary>
        protected System.IO.MemoryStream Buffer;

        /// <summary>
        /// True when this transport created the stream itself rather than wrapping a caller's
        /// stream.
        /// </summary>
        private bool isOwned;

        /// <summary>
        ///     Wraps the given stream, or creates a new memory buffer if none is given
        /// </summary>
        public MemoryTransport2(System.IO.MemoryStream stream)
        {
            if (stream != null)
            {
                this.Buffer = stream;
                // A wrapped stream belongs to the caller.
                this.SetOwned(false);
            }
            else
                this.CreateBuffer();
        }

        /// <summary>
        ///     Default constructor creates a new memory buffer with an initial buffer size of DefaultCapacity
        /// </summary>
        public MemoryTransport2()
        {
            this.CreateBuffer();
        }

        /// <summary>
        ///     Constructor creates a new memory buffer of the specified size
        /// </summary>
        public MemoryTransport2(int capacity)
        {
            // Capacity is only the initial size; the stream still grows on write.
            this.Buffer = new System.IO.MemoryStream(capacity);
            this.SetOwned(true);
        }

        /// <summary>
        ///     Whether this transport is open.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                if (this.Buffer == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        ///     The underlying buffer size
        /// </summary>
        protected static int DefaultCapacity = 1024;

        /// <summary>
        ///     Whether the stream was created internally
        /// </summary>
        public bool IsOwned()
        {
            return this.isOwned;
        }

        private void SetOwned(bool owned)
        {
            this.isOwned = owned;
        }

        private void CreateBuffer()
        {
            this.Buffer = new System.IO.MemoryStream(DefaultCapacity);
            this.SetOwned(true);
        }

        /// <summary>
        ///     Returns the used buffer
        /// </summary>
        public Stream GetStream()
        {
            return this.Buffer;
        }

        /// <summary>
        ///     underlying buffer size
        /// </summary>
        public long GetLength()
        {
            return this.Buffer.Length;
        }

        /// <summary>
        ///     clean up content
        /// </summary>
        public void Reset()
        {
            if (Buffer != null)
            {
                // Drops the content but keeps the stream open; the position is clamped to the new
                // length.
                Buffer.SetLength(0);
            }
        }

        /// <summary>
        ///     Returns a hexadecimal representation of the buffer content with a line break after every 32 bytes.
        /// </summary>
        public string DumpHex()
        {
            return this.DumpHex(32);
        }

        /// <summary>
        ///     Converts the content of the underlying stream to a hexadecimal representation.
        ///     The current stream position is marked with an asterisk.
        /// </summary>
        /// <param name="bytesPerLine">line break after this amount of bytes, use 0 to ignore.</param>
        public string DumpHex(int bytesPerLine)
        {
            return this.DumpHex(bytesPerLine, false);
        }

        /// <summary>
        ///     Converts the content of the underlying stream to a hexadecimal representation.
        ///     The current stream position is marked with an asterisk.
        /// </summary>
        /// <param name="bytesPerLine">line break after this amount of bytes, use 0 to ignore.</param>
        /// <param name="separateBytes">append a space after each byte value.</param>
        public string DumpHex(int bytesPerLine, bool separateBytes)
        {
            var builder = new StringBuilder();
            // Dumps the whole content regardless of the current position.
            var bytes = this.Buffer.ToArray();

            for (var index = 0; index < bytes.Length; index++)
            {
                // Example with 32 per line: a line break is inserted before bytes 32, 64 and so
                // on.
                if ((index > 0) && (bytesPerLine > 0) && (index%bytesPerLine == 0))
                    builder.Append('\n');
                // The asterisk goes before the byte at the current position; a position at the end
                // shows no marker.
                builder.Append(Buffer.Position == index ? "*" : string.Empty);
                builder.Append(bytes[index].ToString("X2", CultureInfo.InvariantCulture));
                if (separateBytes)
                    builder.Append(' ');
            }

            return builder.ToString();
        }


        /// <summary>
        ///     Opening the MemoryBuffer creates a new memory stream
        /// </summary>
        public override void Open()
        {
            // Reopening after Close creates a new, empty owned buffer.
            if (Buffer == null)
            {
                this.CreateBuffer();
            }
        }

        /// <summary>
        ///     Closing the MemoryBuffer closes the memory stream
        /// </summary>
        public override void Close()
        {
            if (Buffer != null)
            {
                Buffer.Close();
                // After Close, Read, Write and Flush throw NotOpen until Open is called again.
                Buffer = null;
            }
        }

        /// <summary>
        ///     Read from the underlying memory buffer
        /// </summary>
        public override int Read(byte[] buffer, int offset, int length)
        {
            if (Buffer == null)
            {
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Buffer is already closed.");
            }

            if (!Buffer.CanRead)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown,
                    "The MemoryStream only supports writing operations.");
            }

            // Reads from the current position, so after writing a caller must rewind before
            // reading back.
            return Buffer.Read(buffer, offset, length);
        }

        /// <summary>
        ///     Write to the underlying memory buffer
        /// </summary>
        public override void Write(byte[] buffer, int offset, int length)
        {
            if (Buffer == null)
            {
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Buffer is already closed.");
            }

            if (!Buffer.CanWrite)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown,
                    "The MemoryStream only supports reading operations.");
            }

            Buffer.Write(buffer, offset, length);
        }

        /// <summary>
        ///     Flush the entire buffer
        /// </summary>
        public override void Flush()
        {
            if (Buffer == null)
            {
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Buffer is already closed.");
            }

            Buffer.Flush();
        }

        /// <summary>
        ///     Returns a string representation of the object
        /// </summary>
        public override string ToString()
        {
            // Throws when the transport has been closed, as Buffer is then null.
            return Buffer.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Closes the stream even when it was wrapped rather than owned.
            if (Buffer != null)
            {
                Buffer.Close();
            }
        }
    }
}
