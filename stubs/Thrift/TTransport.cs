// Stand-in for the outside Apache Thrift C# library: transports (base class, stream transport,
// factory, server transport) and the transport exception.
using System;
using System.IO;

namespace Thrift.Transport
{
    public abstract class TTransport : IDisposable
    {
        public abstract bool IsOpen { get; }

        public abstract void Open();

        public abstract void Close();

        public abstract int Read(byte[] buf, int off, int len);

        /// <summary>Reads exactly len bytes; a transport that runs dry raises EndOfFile.</summary>
        public int ReadAll(byte[] buf, int off, int len)
        {
            int got = 0;
            while (got < len)
            {
                int ret = Read(buf, off + got, len - got);
                if (ret <= 0)
                    throw new TTransportException(TTransportException.ExceptionType.EndOfFile, "Cannot read, Remote side has closed");
                got += ret;
            }
            return got;
        }

        public virtual void Write(byte[] buf)
        {
            Write(buf, 0, buf.Length);
        }

        public abstract void Write(byte[] buf, int off, int len);

        public virtual void Flush() { }

        public void Dispose()
        {
            Dispose(true);
        }

        protected abstract void Dispose(bool disposing);
    }

    public class TTransportException : TException
    {
        public enum ExceptionType
        {
            Unknown,
            NotOpen,
            AlreadyOpen,
            TimedOut,
            EndOfFile,
            Interrupted
        }

        protected ExceptionType type;

        public TTransportException() { }
        public TTransportException(ExceptionType type) { this.type = type; }
        public TTransportException(ExceptionType type, string message) : base(message) { this.type = type; }
        public TTransportException(string message) : base(message) { }

        public ExceptionType Type => type;
    }

    /// <summary>Reads from one stream and writes to another; either may be null.</summary>
    public class TStreamTransport : TTransport
    {
        protected Stream inputStream;
        protected Stream outputStream;
        private bool isDisposed;

        protected TStreamTransport() { }

        public TStreamTransport(Stream inputStream, Stream outputStream)
        {
            this.inputStream = inputStream;
            this.outputStream = outputStream;
        }

        public Stream OutputStream => outputStream;

        public Stream InputStream => inputStream;

        public override bool IsOpen => true;

        public override void Open() { }

        public override void Close()
        {
            if (inputStream != null)
            {
                inputStream.Close();
                inputStream = null;
            }
            if (outputStream != null)
            {
                outputStream.Close();
                outputStream = null;
            }
        }

        public override int Read(byte[] buf, int off, int len)
        {
            if (inputStream == null)
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Cannot read from null inputstream");
            return inputStream.Read(buf, off, len);
        }

        public override void Write(byte[] buf, int off, int len)
        {
            if (outputStream == null)
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Cannot write to null outputstream");
            outputStream.Write(buf, off, len);
        }

        public override void Flush()
        {
            if (outputStream == null)
                throw new TTransportException(TTransportException.ExceptionType.NotOpen, "Cannot flush null outputstream");
            outputStream.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (!isDisposed && disposing)
            {
                inputStream?.Dispose();
                outputStream?.Dispose();
            }
            isDisposed = true;
        }
    }

    public class TTransportFactory
    {
        public virtual TTransport GetTransport(TTransport trans)
        {
            return trans;
        }
    }

    public abstract class TServerTransport
    {
        public abstract void Listen();

        public abstract void Close();

        public TTransport Accept()
        {
            TTransport transport = AcceptImpl();
            if (transport == null)
                throw new TTransportException("accept() may not return NULL");
            return transport;
        }

        protected abstract TTransport AcceptImpl();
    }
}
