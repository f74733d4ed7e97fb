/*
 * Runs a BACnet/IP data link over UDP and hands every datagram to a client layer as an LPDU. Each
 * peer is identified by a 6-byte MAC made of the four IPv4 octets followed by the UDP port in
 * big-endian order, and the broadcast MAC is derived from the local address and subnet mask.
 * ConnectRequest binds the sockets, confirms to the client and starts a receive loop in which
 * DriverProcess delivers each datagram and re-arms the receive on the same socket. DataRequest
 * loops frames back to the client or sends them under the same socketLock the receive path uses.
 * DisconnectRequest closes the sockets, cancels the token sources that ConnectRequest registered,
 * and clears the sockets so a later ConnectRequest can bind again.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetLogger;

namespace BACnetLpdu.BIPV4
{
    /// <summary>
    /// Internal implementation of a BBMD/BACnet IP LPDU driver. It is the first implementation of this project. The second is BBMD (virtual IP routers)
    /// See parent interface for description
    /// </summary>
    class BACnet_LpduBipDriverImpl : IDataLayerService
    {
        private static readonly Regex SubnetMaskPattern = new Regex(@"^(255|254|252|248|240|224|192|128|0+)\.(255|254|252|248|240|224|192|128|0+)\.(255|254|252|248|240|224|192|128|0+)\.(255|254|252|248|240|224|192|128|0+)$");
        private readonly ILpduBipDriverClientItf lpduClient;
        private readonly IDataLayerService lpduClientService;
        private readonly object socketLock = new object(); // mutex for datagramSocket, has to be garantted that has been bound before
        private UdpClient datagramSocket; //mutex lock
        private UdpClient datagramSocketBroadcast; //mutex lock
        /// <summary>
        /// Cancelling this closes datagramSocket through the registration made in ConnectRequest.
        /// DisconnectRequest swaps it to null, and ConnectRequest creates a new one.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();
        private CancellationTokenSource tokenSourceBroadcast = new CancellationTokenSource();
        /// <summary>
        /// Set by DisconnectRequest and read by DriverProcess to tell a requested stop from a lost
        /// connection.
        /// </summary>
        private DisconnectReason? disconnectReason = null;
        /// <summary>
        /// Six-byte MAC of the local endpoint, normalised by SetLocalMacAddress.
        /// </summary>
        private BACnet_OctetString localAddress;
        /// <summary>
        /// Six-byte MAC of the subnet broadcast address on the local port. DataRequest uses it when
        /// no peer is given.
        /// </summary>
        private BACnet_OctetString localBroadcastAddress;
        private IPEndPoint macAddressIp;
        /// <summary>
        /// Holds the plain mask only briefly. SetLocalMacAddress then overwrites it with the
        /// broadcast IP, while subnetMask keeps the mask.
        /// </summary>
        private IPAddress subnetMaskIp;
        private CancellationTokenRegistration tokenReg;
        private CancellationTokenRegistration tokenRegBroadcast;
        private IPAddress subnetMask;
        
        /// <summary>
        /// aLocalAddress is text of the form "a.b.c.d" or "a.b.c.d:port". It is parsed, turned into
        /// a 6-byte MAC and passed with the mask text to SetLocalMacAddress, which also derives the
        /// broadcast address. A mask string that IPAddress.Parse rejects makes the constructor
        /// throw.
        /// </summary>
        public BACnet_LpduBipDriverImpl(ILpduBipDriverClientItf aLpduclient, string aLocalAddress, string aSubnetMask)
        {
            if (aLpduclient == null)
            {
                throw new InvalidParameter();
            }
            /* Update the configuration data */
            var  addressIpEndPoint = ParseIpEndPoint(aLocalAddress);
            var  macAddress = IpEndPointToMacAddress(addressIpEndPoint);
            SetLocalMacAddress(macAddress, null, aSubnetMask);
            /* Update the client interfaces */
            lpduClient = aLpduclient;
            if (DlBipv4Data != null)
            {
                DlBipv4Data.Status = PortStatus.Disconnected;
            }
            // The client must also implement IDataLayerService; DataRequest uses this view of it
            // to create loopback LPDUs. If it does not, the cast throws InvalidCastException.
            lpduClientService = (IDataLayerService)aLpduclient;
        }

        /// <summary>
        /// Leaves every address unset, so SetConfiguration has to supply them before Start. A null
        /// client is accepted and leaves both client fields null.
        /// </summary>
        public BACnet_LpduBipDriverImpl(ILpduBipDriverClientItf aLpduclient)
        {
            if (aLpduclient != null)
            {
                lpduClient = aLpduclient;
                lpduClientService = (IDataLayerService)aLpduclient;
            }
        }
        #region  Public properties
        public BACnet_DataLink DlBipv4Data { get;
            private set; }
        #endregion
        #region IDisposable interface
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Public methods and IDataLayerService Implementation
        public BACnet_DataLink GetConfiguration()
        {
            return DlBipv4Data;
        }
        /// <summary>
        /// Returns Ok after a loopback delivery or a completed send. It returns
        /// OperationUnsuccessful for a null LPDU, a failed loopback allocation, a peer MAC that is
        /// not 6 bytes, an unbound socket or any exception thrown while sending.
        /// </summary>
        FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
        {
            /* Null parameter verification */
            if (aOutgoingLpdu == null)
            {
                Logger.WriteLog(Logger.LogType.Critical, "The LPDU Data has invalid instance");
                return FenreTecStatus.OperationUnsuccessful;
            }
            // The bytes are read once before branching, so loopback and network paths carry the
            // same content.
            var bytes = aOutgoingLpdu.GetBuffer().GetByteArrayValue();

            if (aOutgoingLpdu.IsLoopback())
            {
                // Loopback frames never reach the socket. Their bytes are copied into a new
                // outgoing LPDU from the client service, which is handed back to the client.
                var loopbacklpdu = lpduClientService.NewOutgoingLpdu(aOutgoingLpdu.GetPeerMacAddress());
                if (loopbacklpdu == null)
                {
                    Logger.WriteLog(Logger.LogType.Critical, "The LPDU Data has invalid instance");
                    return FenreTecStatus.OperationUnsuccessful;
                }
                loopbacklpdu.GetBuffer().PushByteArray(bytes);
                lpduClient.DataIndication(loopbacklpdu);
            }
            else
            {
                BACnet_OctetString address = aOutgoingLpdu.GetPeerMacAddress();
                // A null or empty peer MAC means broadcast. The frame then goes to the subnet
                // broadcast endpoint on the local port.
                if (address == null|| address.GetLength()==0)
                {
                    address = localBroadcastAddress;
                }
                try
                {
                    lock (socketLock)
                    {
                        // Reads the socket under the lock so a concurrent DisconnectRequest cannot
                        // null it between the check and the send.
                        var tempDatagramSocket = datagramSocket;
                        if (tempDatagramSocket != null && tempDatagramSocket.Client != null)
                        {
                            var addressIpEndPoint = MacAddressToIpEndPoint(address);
                            if (addressIpEndPoint == null)
                            {
                                Logger.WriteLog(Logger.LogType.Critical, "Invalid address");
                                return FenreTecStatus.OperationUnsuccessful;
                            }
                            tempDatagramSocket.Send(bytes, bytes.Length, addressIpEndPoint);
                        }
                        else
                        {
                            Logger.WriteLog(Logger.LogType.Critical, "Bind to port has failed");
                            return FenreTecStatus.OperationUnsuccessful;
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.WriteLog(Logger.LogType.Error, e);
                    return FenreTecStatus.OperationUnsuccessful;
                }
            }
            return FenreTecStatus.Ok;
        }

        /// <summary>
        /// The destination and password are ignored; binding always uses the configured local
        /// address.
        /// </summary>
        void IDataLayerService.ConnectRequest(string aDestinationAddress, byte[] aPassword)
        {
            ConnectRequest();
        }

        void IDataLayerService.DisconnectRequest(DisconnectReason aReason)
        {
            DisconnectRequest(aReason);
        }

        ILpduClientItf IDataLayerService.GetClientLpdu()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IDataLayerService.RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
        }
        
        ILpduDataItf IDataLayerService.NewOutgoingLpdu(BACnet_OctetString aPeerAddress)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        BACnet_OctetString IDataLayerService.GetLocalMacAddress()
        {
            return localAddress;
        }

        BACnet_OctetString IDataLayerService.GetLocalBroadcastMacAddress()
        {
            return localBroadcastAddress;
        }

        BACnet_OctetString IDataLayerService.GetPeerMacAddress()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        uint IDataLayerService.GetTimeout()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IDataLayerService.SetTimeout(uint aTimeout)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IDataLayerService.Start() 
        {
            ConnectRequest();
        }
        void IDataLayerService.Stop() 
        {
            // Uses the Normal reason so DriverProcess ends its receive loop silently when the
            // closed socket raises ObjectDisposedException.
            DisconnectRequest(DisconnectReason.Normal);
        }

        void IDataLayerService.SetConfiguration(BACnet_DataLink dlData)
        {
            SetConfiguration(dlData);
        }

        public bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus)
        {
            throw new NotImplementedException();
        }

        FenreTecStatus IDataLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            throw new NotImplementedException("The execution of BVLL services are not supported here.");
        }

        IPAddress IDataLayerService.GetIpSubnetMask()
        {
            return subnetMask;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Binds the unicast socket to the local endpoint and, on Unix or macOS, a second socket to
        /// the broadcast endpoint. It then confirms to the client, marks the port Connected, ties
        /// socket closing to the token sources and starts receiving. The steps run in that order,
        /// so the client is confirmed before any DataIndication can arrive.
        /// </summary>
        private void ConnectRequest()
        {
            if (datagramSocket != null)
            {
                return; // Some BBMDs bind automatically, so it comes to ConnectRequest twice
            }
            try
            {
                lock (socketLock)
                {

                    if (datagramSocket != null && datagramSocket.Client.IsBound)
                    {
                        datagramSocket.Client.Disconnect(true);
                    }
                    if (datagramSocketBroadcast != null && datagramSocketBroadcast.Client.IsBound)
                    {
                        datagramSocketBroadcast.Client.Disconnect(true);
                    }
                    var addressIpEndPoint = MacAddressToIpEndPoint(localAddress);
                    if (addressIpEndPoint == null)
                    {
                        throw new InvalidAddress();
                    }
                    // EnableBroadcast lets DataRequest send to the subnet broadcast address
                    // through this same socket.
                    datagramSocket = new UdpClient
                                         {
                                             Client =
                                                 {
                                                     ReceiveBufferSize =
                                                         CommonResources.MaxSocketRecvBufferSizeI,
                                                     SendBufferSize =
                                                         CommonResources.MaxSocketSendBufferSizeI
                                                 },
                                             EnableBroadcast = true
                                         };
                    // SocketOptionName.ExclusiveAddressUse this option is set to true to specify that the Socket is bound to a port for exclusive use. 
                    datagramSocket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, true);
                    // Bind throws SocketException if the port is already in use. The catch below
                    // turns that into a failed confirm and CantBindToPort.
                    datagramSocket.Client.Bind(addressIpEndPoint);
                    // DisconnectRequest leaves the source null after cancelling it, so a reconnect
                    // needs a fresh one before registering below.
                    if (tokenSource == null)
                    {
                        tokenSource = new CancellationTokenSource();
                    }

                    // On these platforms a second socket bound to the broadcast address on the
                    // same port receives subnet broadcasts. ReuseAddress allows that bind
                    // alongside the unicast socket.
                    if (Environment.OSVersion.Platform == PlatformID.MacOSX ||
                        Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        var addressIpEndPointBroadcast = MacAddressToIpEndPoint(localBroadcastAddress);
                        datagramSocketBroadcast = new UdpClient
                                                      {
                                                          Client =
                                                              {
                                                                  ReceiveBufferSize =
                                                                      CommonResources.MaxSocketRecvBufferSizeI,
                                                                  SendBufferSize =
                                                                      CommonResources.MaxSocketSendBufferSizeI
                                                              }
                                                      };
                        datagramSocketBroadcast.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                        datagramSocketBroadcast.Client.Bind(addressIpEndPointBroadcast);
                        if (tokenSourceBroadcast == null)
                        {
                            tokenSourceBroadcast = new CancellationTokenSource();
                        }
                    }
                }
                if (lpduClient != null)
                {
                    lpduClient.ConnectConfirm(this, true);
                }
                if (DlBipv4Data != null)
                {
                    DlBipv4Data.Status = PortStatus.Connected;
                }
                lock (socketLock)
                {
                    // The callbacks read the socket fields when cancellation runs. In
                    // DisconnectRequest that happens inside the lock and before the finally block
                    // clears the fields, so they close the sockets that are current at that
                    // moment.
                    tokenReg = tokenSource.Token.Register(() => datagramSocket.Close());
                    if (Environment.OSVersion.Platform == PlatformID.MacOSX ||
                        Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        tokenRegBroadcast = tokenSourceBroadcast.Token.Register(() => datagramSocketBroadcast.Close());
                    }
                }
                // Starts one pending receive per socket. Each completion re-arms itself in
                // DriverProcess.
                Receive();
            }
            catch (Exception e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
                lock (socketLock)
                {
                    // A socket that failed to bind is released, so a later ConnectRequest binds
                    // again instead of returning early.
                    if (datagramSocket != null)
                    {
                        ((IDisposable)datagramSocket).Dispose();
                        datagramSocket = null;
                    }
                    if (datagramSocketBroadcast != null)
                    {
                        ((IDisposable)datagramSocketBroadcast).Dispose();
                        datagramSocketBroadcast = null;
                    }
                }
                lpduClient.ConnectConfirm(this, false);
                if (DlBipv4Data != null)
                {
                    DlBipv4Data.Status = PortStatus.PortBindFailed;
                }
                
                // On any failure the client gets a failed confirm and a configured port is marked
                // PortBindFailed before CantBindToPort is thrown.
                throw new CantBindToPort(e.Message);
            }
        }
        /// <summary>
        /// Records the reason first, so receive callbacks failing on the closed socket can see it.
        /// Closing, cancelling and disposing all happen under socketLock. The finally block clears
        /// both sockets and sets the status even if closing threw.
        /// </summary>
        private void DisconnectRequest(DisconnectReason aReason)
        {
            // Once any DisconnectRequest has run, this keeps a value. DriverProcess then reports
            // later receive errors through DisconnectConfirm rather than as ConnectionLoss.
            disconnectReason = aReason;
            try
            {
                lock (socketLock)
                {
                    if (datagramSocket != null)
                    {
                        datagramSocket.Close();
                    }
                    // The atomic swap takes the source only once, so a second DisconnectRequest or
                    // Dispose finds null and skips cancelling.
                    var temp = Interlocked.Exchange(ref tokenSource, null);
                    if (temp != null)
                    {
                        temp.Cancel();
                        temp.Dispose();
                    }
                    if (Environment.OSVersion.Platform == PlatformID.MacOSX ||
                        Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        if (datagramSocketBroadcast != null)
                        {
                            datagramSocketBroadcast.Close();
                        }
                        temp = Interlocked.Exchange(ref tokenSourceBroadcast, null);
                        if (temp != null)
                        {
                            temp.Cancel();
                            temp.Dispose();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
            }
            finally
            {
                // Nulling the fields re-enables the early-return guard in ConnectRequest for a
                // later reconnect.
                if (datagramSocket != null)
                {
                    ((IDisposable)datagramSocket).Dispose();
                    datagramSocket = null;
                }
                if (datagramSocketBroadcast != null)
                {
                    ((IDisposable)datagramSocketBroadcast).Dispose();
                    datagramSocketBroadcast = null;
                }
                if (DlBipv4Data != null)
                {
                    DlBipv4Data.Status = PortStatus.Disconnected;
                }
                GC.Collect();
            }
        }

        /// <summary>
        /// The registrations are default structs if ConnectRequest never reached them, and
        /// disposing those does nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisconnectRequest(DisconnectReason.Normal);
                tokenReg.Dispose();
                tokenRegBroadcast.Dispose();
            }
        }

        /// <summary>
        /// Completion callback shared by both sockets. AsyncState carries whichever socket started
        /// the receive, and that socket is the one re-armed. socketLock is held while the client's
        /// DataIndication runs. Monitor locks are reentrant, so a DataRequest made from inside the
        /// indication on this thread still sends, while other threads wait.
        /// </summary>
        private void DriverProcess(IAsyncResult result)
        {
            try
            {
                IPEndPoint anyendPoint = new IPEndPoint(IPAddress.Any, 0);
                lock (socketLock)
                {

                    var socket = result.AsyncState as UdpClient;
                    if (socket == null)
                    {
                        Logger.WriteLog(Logger.LogType.Error, "Socket is NULL");
                        return;
                    }
                    // EndReceive overwrites anyendPoint with the sender's address and port. That
                    // sender becomes the peer MAC of the incoming LPDU.
                    var bytes = socket.EndReceive(result, ref anyendPoint);
                    if (bytes != null)
                    {
                        var bydbuffer = BACnet_Buffer.NewBuffer();
                        bydbuffer.PushByteArray(bytes);
                        var peerAddress = IpEndPointToMacAddress(anyendPoint);

                        if (lpduClient != null)
                        {
                            var lpdu = lpduClient.NewIncomingLpdu(peerAddress, false, bydbuffer);
                            try
                            {
                                // Drop own messages
                                if (!(lpdu.GetLocalAddress()).Equals(lpdu.GetPeerMacAddress()))
                                {
                                    // Exceptions from the client are logged here, so a faulty
                                    // indication does not stop the re-arm below.
                                    lpduClient.DataIndication(lpdu);
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.WriteLog(Logger.LogType.Error, e);
                            }
                        }
                    }
                    // Re-arming only after a successful pass keeps one receive outstanding per
                    // socket.
                    ReceiveFromSocket(socket);
                }
            }
            catch (ObjectDisposedException e)
            {
                // A closed socket ends the loop without re-arming. After a normal stop this is
                // expected and not logged.
                if (disconnectReason == DisconnectReason.Normal)
                {
                    return; // Changed CloseSocket interface
                }
                Logger.WriteLog(Logger.LogType.Error, e);
            }
            catch (Exception e)
            {
                // ConnectionReset on UDP does not close the socket, so the receive is re-armed and
                // the loop continues.
                if (e is SocketException && (e as SocketException).ErrorCode == (int)SocketError.ConnectionReset)
                {
                    /* Remote end closed our connection, this exception can be ignored*/
                    var socket = result.AsyncState as UdpClient;
                    ReceiveFromSocket(socket);
                    return;
                }

                Logger.WriteLog(Logger.LogType.Error, e);
                // Any other error ends the loop for this socket. After a disconnect request the
                // client gets DisconnectConfirm; otherwise it is told of ConnectionLoss.
                if (disconnectReason.HasValue)
                {
                    if (lpduClient != null)
                    {
                        lpduClient.DisconnectConfirm(this);
                    }
                }
                else
                {
                    try
                    {
                        lpduClient.DisconnectIndication(this, DisconnectReason.ConnectionLoss); // Inform there has been a problem
                    }
                    catch (Exception e1)
                    {
                        Logger.WriteLog(Logger.LogType.Error, e1);
                    }
                }
            }
        }

        /// <summary>
        /// Searches every network interface for an IPv4 unicast address equal to the given one and
        /// returns the first matching mask. If no interface has that address, it throws
        /// InvalidAddress with the address text.
        /// </summary>
        private IPAddress GetSubnetMask(IPAddress address)
        {
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (var unicastIpAddressInformation in
                    adapter.GetIPProperties().UnicastAddresses
                        .Where(unicastIpAddressInformation => unicastIpAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                        .Where(unicastIpAddressInformation => address.Equals(unicastIpAddressInformation.Address)))
                {
                    return unicastIpAddressInformation.IPv4Mask;
                }
            }
            throw new InvalidAddress(address.ToString());
        }

        private static BACnet_OctetString IpEndPointToMacAddress(IPEndPoint aIpEndPoint)
        {
            var bytes = new byte[6];
            var addressBytes = aIpEndPoint.Address.GetAddressBytes();
            bytes[0] = addressBytes[0];
            bytes[1] = addressBytes[1];
            bytes[2] = addressBytes[2];
            bytes[3] = addressBytes[3];
            bytes[4] = (byte)(0xFF & (aIpEndPoint.Port >> 8));
            bytes[5] = (byte)(0xFF & aIpEndPoint.Port);
            return new BACnet_OctetString(bytes);
        }

        private static IPEndPoint MacAddressToIpEndPoint(BACnet_OctetString aPeerAddress)
        {
            if (aPeerAddress.GetLength() != 6)
            {
                return null;
            }
            var peerAddress = (byte[]) aPeerAddress.GetValueByRef();
            // Byte 0 goes into the lowest bits, which IPEndPoint(long) reads as the first octet.
            // This reverses IpEndPointToMacAddress: C0 A8 01 0A gives 192.168.1.10.
            var address = ( (uint)( (peerAddress[0] | (peerAddress[1] << 8)) |
                                   (peerAddress[2] << 16)) | (uint)((peerAddress[3] << 24) )) & UInt32.MaxValue;
            // The port is rebuilt high byte first: BA, C0 gives 0xBAC0 = 47808.
            var addressIpEndPoint = new IPEndPoint(address, peerAddress[5] | (peerAddress[4] << 8));
            return addressIpEndPoint;
        }

        private static IPEndPoint ParseIpEndPoint(string aPeerAddress)
        {
            if (string.IsNullOrEmpty(aPeerAddress))
            {
                return null;
            }
            var port = (int)CommonResources.DEF_UDP_PORT;
            var index = aPeerAddress.IndexOf(':');
            if (index >= 0)
            {
                port = Int32.Parse(aPeerAddress.Substring(index + 1));
                aPeerAddress = aPeerAddress.Substring(0, index);
            }
            var ipAdress = IPAddress.Parse(aPeerAddress);
            var addressIpEndPoint = new IPEndPoint(ipAdress, port);
            return addressIpEndPoint;
        }

        /// <summary>
        /// Needs datagramSocket bound. The broadcast socket exists only on Unix or macOS, so it is
        /// started only when present.
        /// </summary>
        private void Receive()
        {
            try
            {
                lock (socketLock)
                {
                    datagramSocket.BeginReceive(DriverProcess, datagramSocket);

                    if (datagramSocketBroadcast!=null)
                    {
                        datagramSocketBroadcast.BeginReceive(DriverProcess, datagramSocketBroadcast);
                    }
                }
            }
            catch (Exception e)
            {
                if (e is SocketException && (e as SocketException).ErrorCode == (int)SocketError.ConnectionReset)
                {
                    Receive();
                    return;
                }
                Logger.WriteLog(Logger.LogType.Error, e);
            }
        }

        /// <summary>
        /// Re-arms one socket after a completion. A ConnectionReset raised while starting the
        /// receive is retried immediately.
        /// </summary>
        private void ReceiveFromSocket(UdpClient socket)
        {
            try
            {
                lock (socketLock)
                {
                    socket.BeginReceive(DriverProcess, socket);
                }
            }
            catch (Exception e)
            {
                if (e is SocketException && (e as SocketException).ErrorCode == (int)SocketError.ConnectionReset)
                {
                    /* Remote end closed our connection, this exception can be ignored*/
                    ReceiveFromSocket(socket);
                    return;
                }
                Logger.WriteLog(Logger.LogType.Error, e);
            }
        }

        /// <summary>
        /// Data of any type other than Bipv4DlConf is ignored without error. DlBipv4Data is
        /// assigned last, so a throw on a bad address or mask leaves the previous configuration in
        /// place.
        /// </summary>
        private void SetConfiguration(BACnet_DataLink dlData)
        {
            var bipv4Dl = dlData as Bipv4DlConf;
            if (bipv4Dl == null)
                return;
            var address = CommonResources.GetBacnetAddress(bipv4Dl.LocalAddress);
            if (address == null)
            {
                throw new InvalidAddress("Property is null");
            }
            //Get ip address for subnetmask computation
            var ipAdress = CommonResources.MacAddressToIpAddress(bipv4Dl.LocalAddress.MacAddress);
            // A mask given in the configuration wins. Otherwise it is read from the interface
            // holding the local IP, which throws if this host has no such address.
            var subnetmask = bipv4Dl.LocalAddress.SubnetMask != null ? IPAddress.Parse(bipv4Dl.LocalAddress.SubnetMask) : GetSubnetMask(ipAdress);
            SetLocalMacAddress(bipv4Dl.LocalAddress.MacAddress, subnetmask, null);
            DlBipv4Data = bipv4Dl;
        }

        /// <summary>
        /// Takes the mask either as an IPAddress or, when that is null, as text. It stores the
        /// normalised 6-byte local MAC and the plain mask, then derives the broadcast MAC on the
        /// same port. If the MAC is not 6 bytes, macAddressIp is null and no broadcast address is
        /// computed.
        /// </summary>
        private void SetLocalMacAddress(BACnet_OctetString aLocalAddress, IPAddress subnetMaskIpAddress, string aSubnetMask)
        {
            macAddressIp = MacAddressToIpEndPoint(aLocalAddress);
            // The round trip through IPEndPoint normalises the stored MAC to the 6-byte
            // address-plus-port form.
            localAddress = IpEndPointToMacAddress(macAddressIp);
            
            subnetMaskIp = subnetMaskIpAddress??IPAddress.Parse(aSubnetMask);
            subnetMask = subnetMaskIp;
            if (macAddressIp == null)
            {
                return;
            }
            var address = macAddressIp.Address.GetAddressBytes();
            var mask = subnetMaskIp.GetAddressBytes();

            for (var i = 0; i < mask.Length; i++)
            {
                mask[i] = (byte)((mask[i] & address[i]) | ~mask[i]);
            }

            subnetMaskIp = new IPAddress(mask);
            var ipEndPoint = new IPEndPoint(subnetMaskIp, macAddressIp.Port);
            localBroadcastAddress = IpEndPointToMacAddress(ipEndPoint);
        }

        #endregion
        #region Internal methods

        internal static string MacAddressToString(BACnet_OctetString addressBbmd)
        {
            var ipEndPoint = MacAddressToIpEndPoint(addressBbmd);
            return ipEndPoint.ToString();
        }

        /// <summary>
        /// Turns "a.b.c.d[:port]" text into the 6-byte MAC, using the default port when none is
        /// given.
        /// </summary>
        internal static BACnet_OctetString ParseMacAddress(string aPeerMacAddress)
        {
            return IpEndPointToMacAddress(ParseIpEndPoint(aPeerMacAddress));
        }
        /// <summary>
        /// Returns the mask as its 4 raw octets. Text that does not match SubnetMaskPattern raises
        /// InvalidParameter.
        /// </summary>
        internal static BACnet_OctetString ParseSubnetMask(string aSubnetMask)
        {
            if (SubnetMaskPattern.IsMatch(aSubnetMask))
            {
                var ipAddress = IPAddress.Parse(aSubnetMask);
                return new BACnet_OctetString(ipAddress.GetAddressBytes());
            }
            throw new InvalidParameter("Invalid subnet mask");
        }

        /// <summary>
        /// Reverses ParseSubnetMask: the 4 raw bytes become dotted text, and null stays null.
        /// </summary>
        internal static string SubnetMaskToString(BACnet_OctetString subnetMask)
        {
            if (subnetMask == null)
            {
                return null;
            }
            var ipAddres = new IPAddress(subnetMask.GetByteArrayValue());
            return ipAddres.ToString();
        }

        #endregion
    }
}
