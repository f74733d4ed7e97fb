/*
 * A Thrift TTransport whose reads and writes go to an in-memory MemoryStream, so Thrift data can
 * be serialized to a buffer and read back or dumped as hex. A null stream field means closed:
 * Close disposes and clears it, Open recreates an empty one with the default capacity, and Read,
 * Write and Flush reject a closed transport. Reads and writes share the stream's single position,
 * so written data is read back only after that position is moved, for instance through GetStream.
 */
using System.IO;
using System.Text;
using Thrift.Transport;

/// <summary>
/// The MemoryStreamTransport.
/// </summary>
internal sealed class MemoryTransport : TTransport
{
    #region Member Variables

    private MemoryStream stream;

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    private bool isDisposed;

    #endregion Member Variables

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="MemoryTransport"/> class.
    /// </summary>
    /// <param name="memoryStream">The memoryStream<see cref="MemoryStream"/>.</param>
    public MemoryTransport(MemoryStream memoryStream)
    {
        // A null stream argument falls back to a fresh stream of defaultCapacity bytes instead of
        // failing.
        if (memoryStream != null)
        {
            stream = memoryStream;
        }
        else
        {
            InitializeMemoryStream();
        }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MemoryTransport"/> class.
    /// </summary>
    public MemoryTransport()
    {
        InitializeMemoryStream();
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="size"></param>
    public MemoryTransport(int size)
    {
        stream = new MemoryStream(size);
    }
    #endregion Constructor

    #region INSTANCE METHODS

    /// <summary>
    /// Initial capacity only; the MemoryStream grows beyond it as data is written.
    /// </summary>
    private static int defaultCapacity = 1024;

    #endregion INSTANCE METHODS

    #region Member functions

    /// <summary>
    /// The InitializeMemoryStream.
    /// </summary>
    private void InitializeMemoryStream()
    {
        stream = new MemoryStream(defaultCapacity);
    }
    #endregion Member functions

    #region Property Accessors
    /// <summary>
    /// The GetMemoryStream.
    /// </summary>
    /// <returns>The <see cref="Stream"/>.</returns>
    public Stream GetStream()
    {
        return stream;
    }

    /// <summary>
    /// The length.
    /// </summary>
    /// <returns></returns>
    public long GetLength()
    {
        return stream.Length;
    }

    /// <summary>
    /// Reset MemoryStream.
    /// </summary>
    public void Reset()
    {
        if (stream != null)
        {
            // Truncates to zero length, which also moves the position back to 0, while keeping the
            // transport open.
            stream.SetLength(0);
        }
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <returns></returns>
    public string ToHexString()
    {
        // Defaults to 32 bytes per line without spaces; for example, 40 bytes give one line of 32
        // and a second line of 8.
        return ToHexString(32);
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="bytePerLine"></param>
    /// <returns></returns>
    public string ToHexString(int bytePerLine)
    {
        return ToHexString(bytePerLine, false);
    }

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    /// <param name="bytePerLine"></param>
    /// <param name="includeSpaceInBetween"></param>
    /// <returns></returns>
    public string ToHexString(int bytePerLine, bool includeSpaceInBetween)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // The whole buffer is dumped regardless of position, and the transport must be open;
        // bytePerLine must be positive, since zero makes the modulo throw DivideByZeroException.
        byte[] byteArray = stream.ToArray();
        for (int index = 0; index < byteArray.Length; index++)
        {
            if (index > 0 && index % bytePerLine == 0)
            {
                //new line
                stringBuilder.Append('\n');
            }

            // A marker string is inserted before the byte at the current stream position, showing
            // where the next read or write happens; a position at the end of the buffer gets no
            // marker.
            stringBuilder.Append(stream.Position == index ? StringTable.Get(1032912489) : string.Empty);
            stringBuilder.Append(byteArray[index].ToString(StringTable.Get(1032912403)));

            if (includeSpaceInBetween)
            {
                stringBuilder.Append(' ');
            }
        }

        return stringBuilder.ToString();
    }
    #endregion Property Accessors

    #region Base Class Overrides

    public override bool IsOpen
    {
        get
        {
            if (stream == null)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Reopening after Close or Dispose gives a new empty stream, not the earlier contents.
    /// </summary>
    public override void Open()
    {
        if (stream == null)
        {
            InitializeMemoryStream();
        }
    }

    public override void Close()
    {
        if (stream != null)
        {
            // Clearing the field after closing is what makes IsOpen false and makes later reads
            // and writes throw NotOpen.
            stream.Close();
            stream = null;
        }
    }

    public override int Read(byte[] buf, int off, int len)
    {
        if (stream == null)
        {
            throw new TTransportException(TTransportException.ExceptionType.NotOpen, StringTable.Get(1032912412));
        }

        // A stream passed in from outside may be read-only or write-only, and these capability
        // checks report that as an Unknown error.
        if (!stream.CanRead)
        {
            throw new TTransportException(TTransportException.ExceptionType.Unknown, StringTable.Get(1032912447));
        }

        return stream.Read(buf, off, len);
    }

    public override void Write(byte[] buf, int off, int len)
    {
        if (stream == null)
        {
            throw new TTransportException(TTransportException.ExceptionType.NotOpen, StringTable.Get(1032912581));
        }

        if (!stream.CanWrite)
        {
            throw new TTransportException(TTransportException.ExceptionType.Unknown, StringTable.Get(1032912615));
        }

        stream.Write(buf, off, len);
    }

    public override void Flush()
    {
        if (stream == null)
        {
            throw new TTransportException(TTransportException.ExceptionType.NotOpen, StringTable.Get(1032912524));
        }

        stream.Flush();
    }

    public override string ToString()
    {
        return stream.ToString();
    }

    /// <summary>
    /// The Dispose.
    /// </summary>
    /// <param name="disposing">The disposing<see cref="bool"/>.</param>
    protected override void Dispose(bool disposing)
    {
        // The isDisposed flag makes repeated Dispose calls harmless; the stream is released only
        // on the disposing path.
        if (!isDisposed)
        {
            //manually release any unmananged resources
            //else GC may finalize unreachable managed objects, which may lead to unpredictable failures

            if (disposing)
            {
                stream?.Dispose();
                stream = null;
            }
            isDisposed = true;
        }
    }
    #endregion Base Class Overrides
}
