using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Thrift.Transport;

/// <summary>
/// Implements the <see cref="TTransport"/> abstract class, buffering the requests and the responses in memory.
/// </summary>
internal abstract class MemoryTransportBase : TTransport
{
    /// <summary>
    /// Public field that is not used by this class.
    /// </summary>
    public string Label;

    private int _timeout;

    private string _address;

    private bool _isDisposed = false;

    /// <summary>
    /// Sends the binary request and returns the response.
    /// </summary>
    /// <param name="core">it contains the request binary and its length</param>
    public abstract RequestResult SendRequest(RequestParams core);

    /// <summary>
    /// Each thread has its own buffers, so one Write, Flush and Read sequence must stay on a single
    /// thread.
    /// </summary>
    private System.Threading.ThreadLocal<MemoryStream> _inputStream = new ThreadLocal<MemoryStream>();

    private ThreadLocal<MemoryStream> _outputStream = new ThreadLocal<MemoryStream>();

    /// <summary>
    /// Initializes a new instance of the <see cref="MemoryTransportBase"/> class.
    /// </summary>
    protected MemoryTransportBase()
    {
        SetTimeout(0);
        SetTransportAddress(string.Empty);
    }

    #region Public Properties

    /// <summary>
    /// Gets the Transport timeout.
    /// </summary>
    /// <returns>The timeout in milliSeconds</returns>
    public int GetTimeout()
    {
        return _timeout;
    }

    /// <summary>
    /// Sets the Transport timeout.
    /// </summary>
    /// <param name="timeout">The timeout</param>
    public void SetTimeout(int timeout)
    {
        _timeout = timeout;
    }

    /// <summary>
    /// Gets the Transport address.
    /// </summary>
    /// <returns>The Transport address, it may be MAC/IP/or other protocol address</returns>
    public string GetTransportAddress()
    {
        return _address;
    }

    /// <summary>
    /// Sets the Transport address.
    /// </summary>
    /// <param name="address">The address Transport address, it may be MAC/IP/or other protocol address</param>
    public void SetTransportAddress(string address)
    {
        _address = address;
    }

    #endregion

    #region Override methods

    /// <summary>
    /// Whether the connection is open or not
    /// </summary>
    public override bool IsOpen => true;

    /// <summary>
    /// Open the connection
    /// </summary>
    public override void Open()
    {
    }

    /// <summary>
    /// Close the connection
    /// </summary>
    public override void Close()
    {
    }

    /// <summary>
    /// Reads from the received response into the read buffer.
    /// </summary>
    /// <param name="buf">The buffer.</param>
    /// <param name="off">The offset in the buffer.</param>
    /// <param name="len">The length.</param>
    /// <returns>
    /// The read bytes
    /// </returns>
    public override int Read(byte[] buf, int off, int len)
    {
        try
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
              string.Format(BACnetLogger.DebugInfos.TR_Read, System.Threading.Thread.CurrentThread.ManagedThreadId, off, len)));

            // Reading with no response or with a fully read response is reported to Thrift as end
            // of file.
            if (_inputStream == null || (_inputStream != null
                && (!_inputStream.IsValueCreated || !_inputStream.Value.CanRead || _inputStream.Value.Position >= _inputStream.Value.Length)))
            {
                throw new TTransportException(TTransportException.ExceptionType.EndOfFile, ResourceStrings.GetResourceString2());
            }

            // Read from the MemoryStream
            if (_inputStream != null && _inputStream.IsValueCreated)
            {
                int byteReadTillNow = _inputStream.Value.Read(buf, off, len);

                // Dispose if all the content are read
                if (_inputStream.Value.Position == _inputStream.Value.Length)
                {
                    _inputStream.Value.Close();
                    _inputStream.Value.Dispose();
                }

                return byteReadTillNow;
            }
        }
        catch (IOException ex)
        {
            Trace.WriteLine(String.Format(CultureInfo.InvariantCulture,
            String.Format(BACnetLogger.DebugInfos.TR_ReadIOException, System.Threading.Thread.CurrentThread.ManagedThreadId, ex.Message)));

            if (_inputStream.IsValueCreated && _inputStream.Value.CanRead)
            {
                _inputStream.Value.Close();
            }

            throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
        }

        // Not reached when the check above passes; the read path returns earlier.
        return 0;
    }

    /// <summary>
    /// Adds the bytes to be sent into the write buffer.
    /// </summary>
    /// <param name="buf">The buffer.</param>
    /// <param name="off">The pos.</param>
    /// <param name="len">The bytes.</param>
    public override void Write(byte[] buf, int off, int len)
    {
        // A closed stream from the last Flush is replaced, so each request starts with an empty
        // buffer.
        if (!_outputStream.IsValueCreated || !_outputStream.Value.CanWrite)
        {
            _outputStream.Value = new MemoryStream();
        }

        // Write to the memory stream
        _outputStream.Value.Write(buf, off, len);
    }

    /// <summary>
    /// Sends the buffered request and stores the response.
    /// </summary>
    public override void Flush()
    {
        try
        {
            RequestParams core = new RequestParams();
            core.Timeout = GetTimeout();
            core.TransportAddress = GetTransportAddress();

            RequestResult aspResutlt;
            TransportErrorCode code;

            // Throws NullReferenceException if Flush is called before any Write on this thread.
            int bufferSize = (int)_outputStream.Value.Length;
            core.Bytes = bufferSize;
            core.Data = new byte[bufferSize];

            _outputStream.Value.Seek(0, SeekOrigin.Begin);
            var bytesToSend = _outputStream.Value.Read(core.Data, 0, bufferSize);

            // An empty buffer is not sent, and no response is stored.
            if (bytesToSend <= 0)
            {
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
                string.Format(BACnetLogger.DebugInfos.TR_FlushedNoBytes, System.Threading.Thread.CurrentThread.ManagedThreadId, 0), bytesToSend.ToString(CultureInfo.InvariantCulture)));
                return;
            }

            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
                    string.Format(BACnetLogger.DebugInfos.TR_FlushStart, System.Threading.Thread.CurrentThread.ManagedThreadId)
                    + string.Format(BACnetLogger.DebugInfos.TR_FlushedBytesTo, core.Data.Length, core.TransportAddress)));

            aspResutlt = SendRequest(core);

            // no response
            if (aspResutlt == null)
            {
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
                   string.Format(BACnetLogger.DebugInfos.TR_FlushedNothing, System.Threading.Thread.CurrentThread.ManagedThreadId)));

                return;
            }

            // Get error code
            code = (TransportErrorCode)aspResutlt.Error.ErrCode;

            // Fill in the input buffer if there is any response
            if (aspResutlt.Data != null && aspResutlt.Bytes > 0)
            {
                // Any received data is stored before the error code is checked, so data from a
                // failed request can still be read.
                _inputStream.Value = new MemoryStream(aspResutlt.Data);
            }
            else if (code == TransportErrorCode.Success)
            {
                // Nothing received, but no error is returned.
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
                   string.Format(BACnetLogger.DebugInfos.TR_FlushEnd, System.Threading.Thread.CurrentThread.ManagedThreadId)
                    + string.Format(BACnetLogger.DebugInfos.TR_FlushedNothingReceived, aspResutlt.Data, aspResutlt.Bytes)));
            }

            // Error handler
            string msg = string.Empty;

            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
               string.Format(BACnetLogger.DebugInfos.TR_FlushEnd, System.Threading.Thread.CurrentThread.ManagedThreadId)
                + string.Format(BACnetLogger.DebugInfos.TR_FlushedCode, msg, code.ToString(), aspResutlt.Bytes)));

            // Timeout maps to TimedOut, an unsupported request maps to NotOpen, and any other
            // error maps to Unknown.
            if (code == TransportErrorCode.Timeout)
            {
                throw new TTransportException(TTransportException.ExceptionType.TimedOut,
                    code.ToString());
            }

            if (code == TransportErrorCode.Rejected)
            {
                throw new TTransportException(TTransportException.ExceptionType.NotOpen,
                    code.ToString());
            }

            if (code != TransportErrorCode.Success)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown,
                    code.ToString());
            }
        }
        catch (IOException ex)
        {
            throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
        }
        finally
        {
            // clear the bytes, at least not throw exception.
            _outputStream.Value.Close();
        }
    }
    #endregion

    #region Protected methods
    protected override void Dispose(bool disposing)
    {
        if (!this._isDisposed)
        {
            if (disposing)
            {
                // Free managed resources.
                ReleaseStreams();
            }
        }
        // Only the streams of the thread that disposes are released.
        _isDisposed = true;
    }

    protected virtual void ReleaseStreams()
    {
        if (_inputStream != null)
        {
            if (_inputStream.Value != null)
            {
                _inputStream.Value.Close();
                _inputStream.Value = null;
            }
        }

        if (_outputStream != null)
        {
            if (_outputStream.Value != null)
            {
                _outputStream.Value.Close();
                _outputStream.Value = null;
            }
        }
    }
    #endregion
}
