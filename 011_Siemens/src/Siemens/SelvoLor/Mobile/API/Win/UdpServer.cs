using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    /// <summary>
    /// Thrift server that receives one request per datagram on a multicast-capable UDP socket and
    /// answers the sender from a background task.
    /// </summary>
    internal sealed class UdpServer : Thrift.Server.TServer
    {
    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="port">The port.</param>
    /// <param name="address">The address.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      int port,
      string address)
      : this(processor, port, address, DEFAULT_WAIT_TIME, new Thrift.Protocol.TBinaryProtocol.Factory(), new LogDelegate(DefaultLogDelegate))
    {
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="port">The port.</param>
    /// <param name="address">The address.</param>
    /// <param name="waitTime">The wait time.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      int port,
      string address,
      int waitTime)
      : this(processor, port, address, waitTime, new Thrift.Protocol.TBinaryProtocol.Factory(), new LogDelegate(DefaultLogDelegate))
    {
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="port">The port.</param>
    /// <param name="address">The address.</param>
    /// <param name="waitTime">The wait time.</param>
    /// <param name="logDelegate">The log delegate.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      int port,
      string address,
      int waitTime,
      LogDelegate logDelegate)
      : this(processor, port, address, waitTime, new Thrift.Protocol.TBinaryProtocol.Factory(), logDelegate)
    {
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="port">The port.</param>
    /// <param name="address">The address.</param>
    /// <param name="logDelegate">The log delegate.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      int port,
      string address,
      LogDelegate logDelegate)
      : this(processor, port, address, DEFAULT_WAIT_TIME, new Thrift.Protocol.TBinaryProtocol.Factory(), logDelegate)
    {
    } // Ctor

    /// <summary>
    /// Declared but not used by the shown members.
    /// </summary>
    private readonly object syncObject = new object();

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="port">The port.</param>
    /// <param name="address">The address.</param>
    /// <param name="waitTime">The wait time.</param>
    /// <param name="protocolFactory">The protocol factory.</param>
    /// <param name="logDelegate">The log delegate.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      int port,
      string address,
      int waitTime,
      Thrift.Protocol.TProtocolFactory protocolFactory,
      LogDelegate logDelegate)
      : base(processor, null, new Thrift.Transport.TTransportFactory(), new Thrift.Transport.TTransportFactory(), protocolFactory, protocolFactory, logDelegate)
    {
      this.waitTime = waitTime;
      // The creation may return null, in which case no buffers are set and no group is joined.
      this.udpClient = UdpTransport.CreateUdpClient(port, address);
      if (null != this.udpClient)
      {
        // The bound local address decides below whether the group is joined on every interface or
        // on one address.
        this.endPoint = this.udpClient.Client.LocalEndPoint;
        if (null != this.udpClient)
        {
          System.Net.Sockets.Socket sock = this.udpClient.Client;
          //allow receiving of large UDP packets
          sock.ReceiveBufferSize = 0x8000;
          sock.SendBufferSize = 0x8000;
          //local address the socket is bound to.
          System.Net.IPAddress multicastAddress = (this.endPoint as System.Net.IPEndPoint)?.Address;
          //set the specific multicast group.
          if ((!string.IsNullOrEmpty(TransportSettings.ClientGroupAddress)) &&
              (!IPAddress.TryParse(TransportSettings.ClientGroupAddress, out this.specificMulticastGroup)))
          {
            throw new System.InvalidOperationException();
          }
          // join the specific or all multicast group.
          this.UDPReuseServerJoinMulticastGroup(this.specificMulticastGroup, multicastAddress);
        }
      }
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="udpClient">The UDP client.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      System.Net.Sockets.UdpClient udpClient)
      : this(processor, udpClient, new LogDelegate(DefaultLogDelegate))
    {
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="udpClient">The UDP client.</param>
    /// <param name="logDelegate">The log delegate.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      System.Net.Sockets.UdpClient udpClient,
      LogDelegate logDelegate)
      : this(processor, udpClient, DEFAULT_WAIT_TIME, new Thrift.Protocol.TBinaryProtocol.Factory(), logDelegate)
    {
    } // Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpServer"/> class.
    /// </summary>
    /// <param name="processor">The processor.</param>
    /// <param name="udpClient">The UDP client.</param>
    /// <param name="waitTime">The wait time.</param>
    /// <param name="protocolFactory">The protocol factory.</param>
    /// <param name="logDelegate">The log delegate.</param>
    public UdpServer(
      Thrift.TProcessor processor,
      System.Net.Sockets.UdpClient udpClient,
      int waitTime,
      Thrift.Protocol.TProtocolFactory protocolFactory,
      LogDelegate logDelegate)
      : base(processor, null, new Thrift.Transport.TTransportFactory(), new Thrift.Transport.TTransportFactory(),
      protocolFactory, protocolFactory, logDelegate)
    {
      // This overload takes the client as given and joins no multicast group.
      this.waitTime = waitTime;
      this.udpClient = udpClient;
    } // Ctor

    /// <summary>
    /// Default receive wait passed to ReceiveDatagram.
    /// </summary>
    private static int DEFAULT_WAIT_TIME = 100;
    /// <summary>
    /// Closes this instance.
    /// </summary>
    /// <exception cref="TTransportException">Could not close the underlying UDP Client: \n " + exception</exception>
    public void CloseSocket()
    {
      if (null != this.udpClient)
      {
        try
        {
          // Closing also unblocks a pending receive, which then reports -1.
          this.udpClient.Close();
        }
        catch (Exception exception)
        {
          throw new TTransportException("Could not close the underlying UDP Client: \n " + exception);
        }
        this.udpClient = null;
      }
    } // void CloseSocket()

    /// <summary>
    /// Udps the receive and handle.
    /// </summary>
    /// <returns>true if request is handled</returns>
    public bool TryReceive()
    {
      // Waits only for the configured waitTime; the timeout argument is not used.
      return this.ReceiveAndDispatch(0);
    } // bool TryReceive()

    /// <summary>
    /// Udps the receive and handle.
    /// </summary>
    /// <param name="timeout">The timeout.</param>
    /// <returns>true if request is handled</returns>
    public bool ReceiveAndDispatch(int timeout)
    {
      UdpTransport.ReceivedPacket packet = null;
      Thrift.Protocol.TProtocol inputProtocol = null;
      Thrift.Protocol.TProtocol outputProtocol = null;

      try
      {
        int dataLen = 0;
        packet = UdpTransport.ReceiveDatagram(this.udpClient, this.waitTime, out dataLen);
        // 0 means the wait expired with no datagram and -1 that the socket was closed; both return
        // false so the caller can check for stop.
        if (0 == dataLen)// timeout
        {
          // no data this was a timeout return, examine for stop. 
          return false;
        }
        if (-1 == dataLen)
        {
          // socket is closed means this was a close.
          return false;
        }

        if ((null != packet) && (0 < dataLen))
        {
          // Handle the client connection async, it may be a broadcast packet meant for another when message is returned.
          Task.Factory.StartNew(() =>
          {
            try
            {
              // set up input and output protocols
              packet.InboundMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);  // rewind
              inputProtocol = inputProtocolFactory.GetProtocol(new Thrift.Transport.TStreamTransport(packet.InboundMemoryStream, null));
              // Cleared after the input transport takes it so the packet keeps no second
              // reference.
              packet.InboundMemoryStream = null;
              packet.OutboundMemoryStream = new System.IO.MemoryStream();
              outputProtocol = outputProtocolFactory.GetProtocol(new Thrift.Transport.TStreamTransport(null, packet.OutboundMemoryStream));

              // Process the request. The invoked method will return true or false, 
              // depending on whether it was a oneway call.
              var processProc = processor.Process(inputProtocol, outputProtocol);
              // False means a oneway call, and no reply datagram is sent.
              if (processProc)
              {
                byte[] outputBytes = packet.OutboundMemoryStream.ToArray();

                // The reply goes back over the same socket to the sender's endpoint.
                var integratedWriter = new TUDPServerSideWriter(this.udpClient, packet.Client.RemoteEndPoint);
                integratedWriter.Write(outputBytes, 0, outputBytes.Length);
                integratedWriter.Flush();

              }
            }
            catch (Exception exc)
            {
              // handler errors should not interrupt the processing of additional requests.
              logDelegate.Invoke(string.Format(CultureInfo.InvariantCulture, "Error while processing the request: ==> EXCEPTION TYPE:{0} DETAILS:{1}", exc.GetType().Name, exc));
            }
          });
        }
      }
      catch (Thrift.Transport.TTransportException ttx)
      {
        // Transport errors are logged only once Stop has begun, when socket teardown makes them
        // expected.
        if (logTransportErrors)
        {
          logDelegate.Invoke("UDPREC Error==> EXCEPTION TYPE:" + ttx.GetType().Name);
        }
      }
      catch (Exception ex)
      {
        logDelegate.Invoke(ex.ToString());
      }

      // Returns true even after a receive error, so only timeout and close report false.
      return true;
    } 

    /// <summary>
    /// Serves this instance.
    /// </summary>
    public override void Serve()
    {
      // Handles at most one datagram per call; the caller must loop.
      this.TryReceive();
    } // void Serve()

    /// <summary>
    /// Stops this instance, causing this Serve() call to return.
    /// </summary>
    public override void Stop()
    {
      // From here on, transport errors caused by closing the socket are logged.
      this.logTransportErrors = true;

      IPAddress joinedAddress = (this.endPoint as System.Net.IPEndPoint)?.Address;
      // Must run before CloseSocket, as dropping membership needs the open socket.
      this.UDPReuseServerDropMulticastGroup(this.specificMulticastGroup, joinedAddress);
      this.CloseSocket();
    } // void Stop()

    /// <summary>
    /// UDPs the server join multicast group.
    /// </summary>
    /// <param name="multicastAddress">The multicast address.</param>
    /// <param name="localMulticastAddress">The local multicast address.</param>
    private void UDPReuseServerJoinMulticastGroup(
      System.Net.IPAddress multicastAddress,
      System.Net.IPAddress localMulticastAddress)
    {
      if ((null != this.udpClient) && (null != multicastAddress) && (null != localMulticastAddress))
      {
        // Socket bound to any address: join on each matching IPv4 address instead of once.
        if (localMulticastAddress.Equals(System.Net.IPAddress.Any))
        {
          // join specific multicast group on all available interfaces
          var networkInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
          foreach (var networkInterface in networkInterfaces)
          {
            var properties = networkInterface.GetIPProperties();
            var name = networkInterface.Name;

            try
            {
              // When an active interface is known, only interfaces whose name contains its name
              // are used; otherwise all are.
              if ((null == ConnectivityMonitor.GetActiveInterface()) ||
                  (name.Contains(ConnectivityMonitor.GetActiveInterface().Name)))
              {
                // Make sure the interface is capable of handling multicast traffic.
                if (networkInterface.SupportsMulticast)
                {
                  foreach (var unicastAddress in properties.UnicastAddresses)
                  {
                    if (unicastAddress.Address.AddressFamily == System.Net.Sockets.AddressFamily.
                      InterNetwork)
                    {
                      // When an active address is known only that address joins; the break limits
                      // each interface to one join.
                      if ((null == ConnectivityMonitor.GetActiveAddress()) ||
                          (unicastAddress.Address.ToString() ==
                          ConnectivityMonitor.GetActiveAddress().Address.ToString()))
                      {
                        var localIpAddress = unicastAddress.Address;
                        this.udpClient.JoinMulticastGroup(multicastAddress, localIpAddress);

                        ServiceLocator.GetLogWriter()?.LogInformation(string.Format(CultureInfo.InvariantCulture,
                          "Join Multicast Group-adapterName:{0}-adapterType:{1}-adapterAddress:{2}", name,
                          networkInterface.NetworkInterfaceType, localIpAddress));

                        break;
                      }
                    }
                  }
                }
              }
            }
            catch (Exception ex)
            {
              // A failing interface is logged and skipped when a scheduler is available; without
              // one the error propagates and ends the loop.
              if (ServiceLocator.GetLogWriter() != null)
              {
                ServiceLocator.GetLogWriter()?.LogException(StringTable.bnp(1032912334), ex, false);
              }
              else
              {
                throw;
              }
            }
          }

          return;
        }
        else
        {
          var multicastOption = new System.Net.Sockets.MulticastOption(multicastAddress, localMulticastAddress);
          this.udpClient.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IP,
            System.Net.Sockets.SocketOptionName.AddMembership, multicastOption);

          // Reuse is set after the membership, so it affects only later binds.
          this.udpClient.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket,
            System.Net.Sockets.SocketOptionName.ReuseAddress, true);

          // Joins the group a second time through the client after the socket option above; when the
          // default interface is the bound one, the group is already joined there.
          try
          {
            this.udpClient.JoinMulticastGroup(multicastAddress);
          }
          catch (System.Net.Sockets.SocketException ex) when (ex.SocketErrorCode == System.Net.Sockets.SocketError.AddressAlreadyInUse)
          {
          }
        }
      }
    } // void UDPReuseServerJoinMulticastGroup()

    /// <summary>
    /// Udps the server drop multicast group.
    /// </summary>
    /// <param name="multicastAddress">The multicast address.</param>
    /// <param name="localMulticastAddress">The local multicast address.</param>
    private void UDPReuseServerDropMulticastGroup(System.Net.IPAddress multicastAddress,
      System.Net.IPAddress localMulticastAddress)
    {
      // Any-bound sockets are skipped, as their per-interface joins are not undone here.
      if ((null != this.udpClient) && (null != multicastAddress) && (null != localMulticastAddress) &&
          (!localMulticastAddress.Equals(System.Net.IPAddress.Any)))
      {
        var multicastOption = new System.Net.Sockets.MulticastOption(multicastAddress, localMulticastAddress);
        this.udpClient.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IP,
          System.Net.Sockets.SocketOptionName.DropMembership, multicastOption);
      }
    } // void UDPReuseServerDropMulticastGroup()

    private bool logTransportErrors;
    private int waitTime;
    private UdpClient udpClient;
    private System.Net.IPAddress specificMulticastGroup;
    private readonly System.Net.EndPoint endPoint;
  }
}
