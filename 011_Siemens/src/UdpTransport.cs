/*
 * Thrift transport over a UDP socket bound to a local address and port. Writes collect in a memory
 * buffer that Flush sends as one datagram to the remote endpoint, or that SendTo sends to an
 * explicit address, and the buffer is replaced after each send attempt. Reads pull one datagram at
 * a time through ReceiveDatagram, which waits up to the receive timeout, and serve it from an
 * in-memory stream until it is used up before the next receive. The nested ReceivedPacket carries
 * a datagram's stream together with its sender and local endpoints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Transport;

internal sealed class UdpTransport : Thrift.Transport.TTransport
{
    /// <summary>
    /// Used as the receive timeout by the two-argument constructor.
    /// </summary>
    private static readonly int DEFAULT_RECEIVE_BUFFER_SIZE = -1;

    private Stream inputStream_;
    private MemoryStream outputStream_ = new MemoryStream();
    private System.Net.Sockets.UdpClient udpClient;
    private readonly EndPoint localEndPoint;
    private System.Net.IPEndPoint remoteEndPoint;
    private int receiveTimeout;

    private bool disposed;

    public UdpTransport(string host, int port) : this(host, port, DEFAULT_RECEIVE_BUFFER_SIZE) { }

    public UdpTransport(string host, int port, int sz)
    {
        // The third argument is stored as the receive timeout.
        receiveTimeout = sz;
        udpClient = CreateUdpClient(port, host);
        if (udpClient != null)
            localEndPoint = udpClient.Client.LocalEndPoint;
    }

    public UdpTransport(string host, int port, int timeout, IPEndPoint endPoint)
    {
        receiveTimeout = timeout;
        udpClient = CreateUdpClient(port, host);
        if (udpClient != null)
        {
            localEndPoint = udpClient.Client.LocalEndPoint;
            // Setting the remote endpoint here lets Flush send without a later SetRemoteEndPoint
            // call.
            remoteEndPoint = endPoint;
        }
    }

    /// <summary>
    /// Binds the client to the given local address and port, using IPAddress.Any when host is null
    /// or empty. A bad address or a failed bind is rethrown as TTransportException naming host and
    /// port, so a normal return is never null.
    /// </summary>
    public static UdpClient CreateUdpClient(int port, string host)
    {
        UdpClient client = null;
        try
        {
            IPAddress address = IPAddress.Any;
            if (!String.IsNullOrEmpty(host))
                address = IPAddress.Parse(host);
            client = new UdpClient(new IPEndPoint(address, port));
        }
        catch (Exception)
        {
            client = null;
            throw new TTransportException("Could not connect to " + host + ":" + port.ToString());
        }
        
        return client;
    }

    public void SetReceiveTimeout(int recvSz)
    {
        receiveTimeout = recvSz;
    }

    public int GetReceiveTimeout()
    {
        return receiveTimeout;
    }
    public EndPoint GetLocalEndPoint()
    {
        return localEndPoint;
    }

    public IPEndPoint GetRemoteEndPoint()
    {
        return remoteEndPoint;
    }

    public void SetRemoteEndPoint(IPEndPoint endPointSend)
    {
        remoteEndPoint = endPointSend;
    }

    public UdpClient GetUdpClient()
    {
        return udpClient;
    }

    public override bool IsOpen
    {
        get
        {
            return (udpClient != null) && (udpClient.Client.IsBound);
        }
    }


    /// <summary>
    /// Nothing is opened here because the constructor already binds; this only rejects a transport
    /// whose client is gone, for example after Close.
    /// </summary>
    public override void Open()
    {
        if (udpClient == null)
        {
            throw new TTransportException(TTransportException.ExceptionType.NotOpen, "No underlying server socket.");
        }
        return;
    }


    /// <summary>
    /// Each resource is set to null after closing, so repeated calls skip it; if UdpClient.Close
    /// fails, the error is wrapped and udpClient stays set.
    /// </summary>
    public override void Close()
    {
        if (inputStream_ != null)
        {
            inputStream_.Close();
            inputStream_ = null;
        }

        if (outputStream_ != null)
        {
            outputStream_.Close();
            outputStream_ = null;
        }

        if (udpClient != null)
        {
            try
            {
                udpClient.Close();
            }
            catch (Exception ex)
            {
                throw new TTransportException("Problem with handle: " + ex);
            }
            udpClient = null;
        }
    }

    public override int Read(byte[] buffer, int offset, int length)
    {
        int bytesRead = 0;

        try
        {
            // step one, find some data - if we don't have a packet
            if ((inputStream_ != null && inputStream_.Position >= inputStream_.Length) || inputStream_ == null)
            {

                if (udpClient != null)
                {
                    var packet = ReceiveDatagram(udpClient, receiveTimeout, out bytesRead);

                    // A value of 0 means the poll timed out or an empty datagram arrived, and -1
                    // means nothing was received; either value is returned as is and the old
                    // stream stays in place.
                    if (bytesRead <= 0)
                    {
                        if (packet != null)
                            packet = null;

                        return bytesRead;
                    }
                    if (packet != null && bytesRead > 0)
                    {
                        inputStream_ = packet.GetStream();
                    }

                }
            }
            if (inputStream_ != null)
                return inputStream_.Read(buffer, offset, length);
        }
        catch (IOException ex)
        {
            throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
        }
        return bytesRead;
    }

    /// <summary>
    /// Only buffers the bytes; nothing reaches the network until Flush or SendTo.
    /// </summary>
    public override void Write(byte[] buffer, int offset, int length)
    {
        outputStream_.Write(buffer, offset, length);
    }

    public override void Flush()
    {
        // With no remote endpoint the buffer is left intact and kept for a later send.
        if (remoteEndPoint != null)
        {
            try
            {
                byte[] buf =  outputStream_.ToArray();
                SendDatagram(remoteEndPoint, udpClient, buf);
            }
            finally
            {
                // The finally replaces the buffer even if the send throws, so a failed datagram is
                // dropped instead of being resent with the next one.
                outputStream_ = new MemoryStream();
            }
        }
    }

    public void SendTo(string ip, int port)
    {
        if (udpClient != null)
        {
            try
            {

                // IPAddress.Parse throws on a malformed ip, and the finally still resets the
                // buffer.
                IPEndPoint destination = new IPEndPoint(IPAddress.Parse(ip), port);
                byte[] buf = outputStream_.ToArray();
                SendDatagram(destination, udpClient, buf);

            }
            finally
            {
                outputStream_ = new MemoryStream();
            }
        }
    }

    public static int SendDatagram(IPEndPoint destEndPoint, UdpClient client, byte[] bytesToSend)
    {
        int bytesSent = 0;
        try
        {
            // test that we have the data we are going to write
            if (bytesToSend == null)
            {
                ServiceLocator.GetLogWriter()?.LogMessage(StringTable.GetString(1032911114), false, Array.Empty<object>());
                throw new TTransportException(TTransportException.ExceptionType.Unknown, StringTable.GetString(1032911166));
            }

            // Send the data

            int length = bytesToSend.Length;

            // IPAddress.Any or port 0 cannot be a send target, so such endpoints are logged and
            // rejected before Send.
            if (destEndPoint.Address.Equals(IPAddress.Any) || destEndPoint.Port.Equals(0))
            {
                string message = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    "{0} is not usable for destination address of connectionless sends", 
                    destEndPoint);
                ServiceLocator.GetLogWriter()?.LogMessage(message, false, Array.Empty<object>());
                throw new TTransportException(TTransportException.ExceptionType.Unknown, message);
            }
           
            // Sends the whole buffer as one datagram and returns the byte count reported by the
            // socket.
            bytesSent = client.Send(bytesToSend, length, destEndPoint);
        }
        catch (SocketException se)
        {
            ServiceLocator.GetLogWriter()?.LogMessage(FormattableString.Invariant($"{StringTable.GetString(1032910945)}{se.Message}"), false, Array.Empty<object>());
            // Socket errors are rethrown with the numeric error code as the message.
            throw new TTransportException(TTransportException.ExceptionType.Unknown, se.ErrorCode.ToString());
        }
        catch (System.IO.IOException ex)
        {
            ServiceLocator.GetLogWriter()?.LogMessage(FormattableString.Invariant($"{StringTable.GetString(1032910871)}{ex.Message}"), false, Array.Empty<object>());
            throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
        }
        return bytesSent;
    }

    public static ReceivedPacket ReceiveDatagram(UdpClient client, int timeout, out int bytesRead)
    {
        // The value stays -1 when there is no client, when the poll signals but no bytes are
        // available, or when a swallowed exception occurs.
        bytesRead = -1;

        //if no socket, do nothing
        if (client == null)
        {
            return null;
        }

        ReceivedPacket packet = null;

        try
        {
            var socket = client.Client;
            int receiveBufferSize = socket.ReceiveBufferSize;
            // Check for incoming data
            // check incoming buffer, > 0 if we have something
            if (!socket.Poll(timeout * 1000, SelectMode.SelectRead))
            {
                bytesRead = 0;
            }
            else if (client != null && client.Available > 0)
            {
                // Receive overwrites this placeholder with the sender's address and port.
                var sender = new IPEndPoint(new IPAddress(0), 0);
                byte[] data = client.Receive(ref sender);
                var local = client.Client.LocalEndPoint as IPEndPoint;

                if (data != null)
                {
                    bytesRead = data.Length;

                    packet = new ReceivedPacket(sender, local);
                    // The stopwatch starts as soon as the datagram is taken off the socket.
                    packet.StartTimer();

                    // An empty datagram yields a packet with no stream, which Read reports as a
                    // zero-byte result.
                    if (bytesRead > 0)
                    {
                        MemoryStream stream = new MemoryStream(data, false);
                        packet.SetStream(stream);
                    }


                }
            }
        }
        catch (System.NullReferenceException) { }
        catch (System.ObjectDisposedException) { }
        catch (System.Net.Sockets.SocketException) { }

        // After a swallowed exception the packet is null, so a closed or failed socket looks like
        // no data instead of an error.
        return packet;
    }

    /// <summary>
    /// Frees the streams and closes the socket.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                if (inputStream_ != null)
                {
                    inputStream_.Dispose();
                    inputStream_ = null;
                }

                if (outputStream_ != null)
                {
                    outputStream_.Dispose();
                    outputStream_ = null;
                }

                if (udpClient != null)
                {
                    udpClient.Close();
                    udpClient = null;
                }
            }
        }
        disposed = true;
    }

    /// <summary>
    /// Value object for one received datagram; its timer starts when ReceiveDatagram builds it, and
    /// Client returns the packet itself.
    /// </summary>
    internal sealed class ReceivedPacket
    {
        private IPEndPoint remoteEndPoint_;
        private IPEndPoint localEndPoint_;
        private System.IO.Stream inputStream_;
        private Stopwatch responseKeeper = new Stopwatch();
        private static readonly object syncRoot = new object();
        public ReceivedPacket()
        {
        }

        public ReceivedPacket(IPEndPoint remoteEndPoint, IPEndPoint localEndPoint)
        {
            this.remoteEndPoint_ = remoteEndPoint;
            this.localEndPoint_ = localEndPoint;
        }

        public System.IO.Stream GetStream()
        {
            return inputStream_;
        }

        public void SetStream(System.IO.Stream stream)
        {
            inputStream_ = stream;
        }

        public void StartTimer()
        {
            responseKeeper.Start();
        }

        /// <summary>
        /// The received datagram's bytes.
        /// </summary>
        public System.IO.Stream InboundMemoryStream
        {
            // Uses the same field as GetStream and SetStream, so every route sees the same stream.
            get { return inputStream_; }
            set { inputStream_ = value; }
        }

        /// <summary>
        /// The reply being written.
        /// </summary>
        public System.IO.MemoryStream OutboundMemoryStream { get; set; }

        /// <summary>
        /// The sending side of the datagram.
        /// </summary>
        public ReceivedPacket Client
        {
            get { return this; }
        }

        public IPEndPoint RemoteEndPoint
        {
            get { return remoteEndPoint_; }
        }

        public override string ToString()
        {
            // Null endpoints print as empty text, giving "From:  To: ".
            return "From: " + remoteEndPoint_?.ToString() + " To: " + localEndPoint_?.ToString();
        }
    }
}
