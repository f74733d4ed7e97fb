/*
 * Carries Thrift bytes as request/response messages. Each thread's Write calls collect bytes in
 * its own MemoryStream. Flush packs them into an InvokeRequest with the target URI, an optional
 * time-to-live, the content type and the serialized Context, and sends it through the versioned
 * client. Send then fills that same thread's read buffer from the result's out-parameters, and
 * Read drains it. A call therefore has to Write, Flush and Read on one thread, while the Context
 * and target URI are shared by every thread using the instance.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Siemens.BT.Messaging;
using Thrift.Transport;
using Thrift.Protocol;
using System.IO;

internal sealed class MessagingTransport : TTransport, INotifier
{
    private readonly Siemens.BT.Messaging.IBLTransport.IVersionedService _clientTransport;
    private readonly VersionChecker.ClientMode _contentType;
    private Context _context;
    private string _targetUri;
    private int _serviceProtocol;
    private bool disposed;

    //readBuffer and writeBuffer leverage direct memory copy instead of byte array copy
    internal ThreadLocal<MemoryStream> writeBuffer = new ThreadLocal<MemoryStream>();
    /// <summary>
    /// Per-thread buffers keep concurrent calls apart: a Flush on one thread fills only that
    /// thread's read buffer.
    /// </summary>
    internal ThreadLocal<Stream> readBuffer = new ThreadLocal<Stream>();

    public MessagingTransport(Siemens.BT.Messaging.IBLTransport.IVersionedService clientTransport, string uri, VersionChecker.ClientMode contentType, string context)
    {
        this._clientTransport = clientTransport;

        // The URI stored here becomes TargetUri, the ServiceAddress of every request built in
        // Flush.
        NotifyMessage(uri);
        this._contentType = contentType;
        // A null or empty header leaves _context null, so the next check creates an empty Context;
        // after construction _context is never null.
        if (!String.IsNullOrEmpty(context))
        {
            this._context = new Context();
            this._context.fromHeader(context);
        }
        if (this._context == null)
        {
            this._context = new Context();
        }
    }

    public void NotifyError(string header)
    {
        // Goes through the Context property, so a header is parsed into a fresh Context if none
        // exists yet.
        Context.fromHeader(header);
    }

    public string TargetUri
    {
        get { return _targetUri; }
    }

    public void NotifyMessage(string targetUri)
    {
        _targetUri = targetUri;
    }

    public VersionChecker.ClientMode ContentType
    {
        get { return _contentType; }
    }

    public Context Context
    {
        get {
            if (_context == null)
            {
                _context = new Context();
            }
            return _context;
        }
    }

    public int ServiceProtocol
    {
        get { return _serviceProtocol; }
    }

    public void NotifyCode(int serviceProtocol)
    {
        _serviceProtocol = serviceProtocol;
    }

    public TProtocol GetProtocol()
    {
        return Protocol;
    }

    public TProtocol Protocol
    {
        get
        {
            // A new factory and protocol are built on every access, always for the current
            // ContentType.
            var factory = new ProtocolFactory(ProtocolFactory.ToContentType(ContentType));
            return factory.GetProtocol(this);
        }
    }

    internal void HandleResponse(ResponseContext responseContext, Result requestResult)
    {
    }

    #region Overrides of TTransport

    public override bool IsOpen
    {
        // The transport is always reported open and Open/Close do nothing; the connection lives in
        // the client passed to the constructor.
        get { return true; }
    }

    public override void Open() {}

    public override void Close(){}


    // Direct memory copy from filled MemoryStream
    public override int Read(byte[] buf, int off, int len)
    {
        int ret = 0;
        System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Read({1},{2})", Thread.CurrentThread.ManagedThreadId, off, len));
        try
        {
            // EOF is raised when this thread has no buffer, its buffer is closed, or fully read,
            // but only when a client exists; with a null client Read falls through and returns 0.
            if (readBuffer == null || (readBuffer != null && (!readBuffer.IsValueCreated || !readBuffer.Value.CanRead || readBuffer.Value.Position >= readBuffer.Value.Length)))
            {
                if (_clientTransport != null)
                {
                    throw new TTransportException(TTransportException.ExceptionType.EndOfFile, "EOF:There is no more data to be read");
                }
            }

            if ((readBuffer != null) && readBuffer.IsValueCreated && readBuffer.Value.CanRead)
            {
                // May return fewer bytes than asked: with 10 bytes left and len 16 it returns 10
                // and closes the stream, so the next Read throws EOF.
                int length = readBuffer.Value.Read(buf, off, len);
                if (readBuffer.Value.Position == readBuffer.Value.Length)
                {
                    readBuffer.Value.Close();
                }
                return length;
            }
        }
        catch (IOException ioException)
        {
            System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Read(), IOException, {1}", Thread.CurrentThread.ManagedThreadId, ioException.Message));
            // Closing here makes the next Read report EOF instead of reading a broken stream,
            // before the error is rethrown as a Thrift exception.
            if (readBuffer.IsValueCreated && readBuffer.Value.CanRead)
            {
                readBuffer.Value.Close();
            }
            throw new TTransportException(TTransportException.ExceptionType.Unknown, ioException.ToString());
        }


        return ret;
    }

    public override void Write(byte[] buf, int off, int len)
    {
        // A new stream starts on the thread's first Write or after Flush has closed the previous
        // one, so each request carries only its own bytes.
        if (!writeBuffer.IsValueCreated || !writeBuffer.Value.CanWrite)
        {
            writeBuffer.Value = new MemoryStream();
        }
        writeBuffer.Value.Write(buf, off, len);
    }

    public override void Flush()
    {
        System.Diagnostics.Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Flush(),", Thread.CurrentThread.ManagedThreadId));
        // Nothing is sent without a client or with an empty or closed buffer; since Flush closes
        // the buffer, a second Flush without a Write does nothing.
        if (_clientTransport != null && writeBuffer.IsValueCreated && writeBuffer.Value != null && writeBuffer.Value.CanRead && writeBuffer.Value.Length > 0)
        {
            try
            {
                long outputStreamLength = writeBuffer.Value.Length;
                var targetUri = this.TargetUri;
                var invokeRequest = new InvokeRequest();
                invokeRequest.ServiceAddress = targetUri;
                // A zero or negative value set by NotifyCode leaves TimeToLive unset.
                if (ServiceProtocol > 0)
                {
                    invokeRequest.TimeToLive = ServiceProtocol;
                }
                invokeRequest.ContentType = ProtocolFactory.ToContentType(ContentType);
                if (_context != null)
                {
                    var data = ThriftSerializer.Serialize<Context>(_context, invokeRequest.ContentType);
                    invokeRequest.Context = data;

                }
                // The converted length may differ from the raw length, e.g. 1200 raw bytes sent as
                // 400 are logged as "400 (before compressing: 1200)".
                invokeRequest.InParameterValues = ThriftSerializer.ToBytes(writeBuffer.Value, invokeRequest.ContentType);
                long invokeRequestContentLength = invokeRequest.InParameterValues != null ? invokeRequest.InParameterValues.Length : 0;

                // If conversion yields null or no bytes, no request goes out, yet the finally
                // block still closes the buffer.
                if (invokeRequestContentLength > 0)
                {
                    var verbose = (invokeRequestContentLength == outputStreamLength)
                        ? invokeRequestContentLength.ToString(CultureInfo.InvariantCulture)
                        : string.Format(CultureInfo.InvariantCulture, "{0} (before compressing: {1})", invokeRequestContentLength, outputStreamLength);
                    System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Flush(), SendRequest(), URI={1},Stream={2}", Thread.CurrentThread.ManagedThreadId, targetUri, verbose));
                    Send(invokeRequest, targetUri);
                }
            }

            catch (IOException ioException)
            {
                System.Diagnostics.Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Flush(), IOException, {1}", Thread.CurrentThread.ManagedThreadId, ioException.Message));
                throw new TTransportException(TTransportException.ExceptionType.Unknown, ioException.ToString());
            }
            finally
            {
                // Closing in finally, even after an exception, means the next Write always opens a
                // fresh stream.
                writeBuffer.Value.Close();
            }
        }
    }

    /// <summary>
    /// ThreadLocal.Value is per thread, so only the disposing thread's read and write streams are
    /// closed here.
    /// </summary>
    protected override void Dispose(bool calledFromDispose)
    {
        if (disposed)
            return;
        if (calledFromDispose)
        {
            //close streams, when any
            if (readBuffer != null && readBuffer.Value != null)
            {
                readBuffer.Value.Close();
                readBuffer.Value = null;
            }

            if (writeBuffer != null && writeBuffer.Value != null)
            {
                writeBuffer.Value.Close();
                writeBuffer.Value = null;
            }
        }
        disposed = true;
    }
    #endregion

    void Send(InvokeRequest request, string targetUri)
    {
        System.Diagnostics.Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Send()", Thread.CurrentThread.ManagedThreadId));

        InvokeResult result = _clientTransport.Invoke(request);

        // The result is decoded with the request's content type whatever the reply reports.
        if (result.ContentType != request.ContentType)
        {
            result.ContentType = request.ContentType;
        }
        ResponseContext responseContext = null;
        if (result.ResponseContextData != null)
        {
            responseContext = ThriftSerializer.DeserializeCompressed<ResponseContext>(result.ResponseContextData, result.ContentType);
        }
        int firstCount = result.OutParameterValues != null ? result.OutParameterValues.Length : 0;
        int secondCount = 0;
        // The read buffer is replaced only for non-empty out-parameters; otherwise Read sees the
        // previous, usually closed, stream and raises EOF.
        if ((result.OutParameterValues != null) && (firstCount > 0))
        {
            this.readBuffer.Value = ThriftSerializer.Deserialize(result.OutParameterValues, result.ContentType);
            secondCount = (int)this.readBuffer.Value.Length;
        }
        // Logs both sizes when decoding changed the length, e.g. "300 (after decompressing: 900)".
        var verbose = (firstCount == secondCount) ? firstCount.ToString(CultureInfo.InvariantCulture) : string.Format(CultureInfo.InvariantCulture, "{0} (after decompressing: {1})", firstCount, secondCount);
        System.Diagnostics.Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} H1DebugSession:BLTHttpTransport:Send(), ReceiveResult() URI={1},Code={2},Content={3}", Thread.CurrentThread.ManagedThreadId, targetUri, result.ResultCode.GetErrCode().ToString(CultureInfo.InvariantCulture), verbose));

        // The read buffer and log are complete before the result code goes to ThrowOnError, which
        // runs last.
        HandleResponse(responseContext, result.ResultCode);
        ResultHelper.ThrowOnError(result.ResultCode);
    }
}
