/*
 * Carries link-layer frames over one UDP socket, with every address held as an octet string of
 * four IPv4 bytes followed by a two-byte port. SetConfiguration stores the agent address, the
 * local IP address and the configuration object, which ConnectRequest and DataRequest then read.
 * ConnectRequest binds the socket, marks the port connected, ties a cancellation token to closing
 * the socket and starts a receive loop. In that loop DriverProcess hands each datagram to the
 * client as an incoming LPDU and re-arms the next receive. DataRequest either loops a frame
 * straight back to the client or sends it to the agent address, and DisconnectRequest cancels the
 * token and disposes the socket; socketLock serialises socket use between callers and receive
 * callbacks.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetLogger;

namespace BACnetLpdu.BCL
{
    internal class BACnet_LpduBclDriverImpl : IDataLayerService
    {
        /// <summary>
        /// Upper-layer client that receives connect, disconnect and data indications from this
        /// driver.
        /// </summary>
        private readonly ILpduBclDriverClientItf lpduClient;
        /// <summary>
        /// The same client object seen as a data-layer service; the loopback path in DataRequest
        /// uses it to build outgoing LPDUs.
        /// </summary>
        private readonly IDataLayerService lpduClientService;

        /// <summary>
        /// Null until ConnectRequest binds it and again after DisconnectRequest, so every use
        /// checks it under socketLock.
        /// </summary>
        private UdpClient datagramSocket;
        /// <summary>
        /// Set by DisconnectRequest and never cleared here, so after the first disconnect a failed
        /// receive is reported as a confirm instead of a connection loss.
        /// </summary>
        private DisconnectReason? disconnectReason;
        private BACnet_OctetString localAddress;
        private BACnet_OctetString localIpAddress;
        /// <summary>
        /// Destination of every non-loopback frame DataRequest sends, set by SetConfiguration.
        /// </summary>
        private BACnet_OctetString cAgentIpAddress;
        /// <summary>
        /// Registration made in ConnectRequest whose callback closes the socket when tokenSource is
        /// cancelled.
        /// </summary>
        private CancellationTokenRegistration tokenReg;
        private const Int32 SIO_UDP_CONNRESET = -1744830452;

        private readonly object socketLock = new object();

        /// <summary>
        /// Swapped to null by DisconnectRequest so only one caller performs the shutdown;
        /// ConnectRequest creates a new one when reconnecting.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();

        /// <summary>
        /// True when the configured local MAC starts with a zero byte; the receive path then takes
        /// the local MAC from incoming frames.
        /// </summary>
        private bool fDynamicAddress = false;

       
        public BACnet_LpduBclDriverImpl(ILpduBclDriverClientItf aLpduclient, String aLocalAddress, String aSubnetMask)
        {
            if (aLpduclient == null)
            {
                throw new InvalidParameter();
            }

            //Parse the parameter local address for the local IP and port
            IPEndPoint localIpEndPoint = ParseIpEndPoint(aLocalAddress);

            //Get a MAC conversion of the local address
            BACnet_OctetString localMacAddress = IpEndPointToMacAddress(localIpEndPoint);

            SetLocalMacAddress(localMacAddress);

            SetLocalIpAddress(null);

            lpduClient = aLpduclient;

            DlBclData.Status = PortStatus.Disconnected;

            lpduClientService = (IDataLayerService)aLpduclient;
        }

        /// <summary>
        /// Stores the client only when it is not null and sets no addresses, so SetConfiguration
        /// supplies them before connecting.
        /// </summary>
        public BACnet_LpduBclDriverImpl(ILpduBclDriverClientItf aLpduclient)
        {
            if (aLpduclient != null)
            {
                lpduClient = aLpduclient;
            }
        }
        public BACnet_DataLink DlBclData
        {
            get; private set;
        }


        
        /// <summary>
        /// Disconnects with a normal reason and releases the token registration; the class declares
        /// no finalizer for SuppressFinalize to skip.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public BACnet_DataLink GetConfiguration()
        {
            return DlBclData;
        }

        /// <summary>
        /// Logs and returns InvalidParameter for a null LPDU; other failures on the socket path are
        /// logged and rethrown rather than returned as a status.
        /// </summary>
        FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
        {
            // Sanity check
            if (aOutgoingLpdu == null)
            {
                Logger.WriteLog(Logger.LogType.Error, "The LPDU Data has invalid instance");
                return FenreTecStatus.InvalidParameter;
            }

            //Get the outbound data 
            Byte[] baOutputData = aOutgoingLpdu.GetBuffer().GetByteArrayValue();

            //If this message is loop back, bypass the real interface
            if (aOutgoingLpdu.IsLoopback())
            {

                //Encapsulate the data in LPDU          
                var lpduData = lpduClientService.NewOutgoingLpdu(aOutgoingLpdu.GetPeerMacAddress());

                // A null result from the client means no LPDU could be built for the peer, so the
                // frame is dropped with InvalidParameter.
                if (lpduData == null)
                {
                    Logger.WriteLog(Logger.LogType.Error, "The LPDU Data has invalid instance");
                    return FenreTecStatus.InvalidParameter;
                }

                /* set the buffer to LPDU */
                lpduData.GetBuffer().PushByteArray(baOutputData);

                // Loopback frames go straight back up to the client without touching the socket,
                // so they work even while disconnected.
                lpduClient.DataIndication(lpduData);

            }
            else
            {
                // The agent address is read once into a local before the port state is checked.
                var cAgentIpEndpoint = this.cAgentIpAddress;
                try
                {
                    do
                    {
                        // In-progress and disconnected or bind-failed states throw; a status
                        // matched by no case leaves the switch without sending and still returns
                        // Ok.
                        switch (DlBclData.Status)
                        {
                            case PortStatus.PortInProgress:
                                    throw new PortInProgress();

                            case PortStatus.Disconnected:
                            case PortStatus.PortBindFailed:
                                    throw new CantBindToPort();
                               
                            case PortStatus.Connected:

                                // The socket can be cleared by DisconnectRequest on another
                                // thread, so the null checks and Send happen under the same lock.
                                lock (socketLock)
                                {
                                    var client = this.datagramSocket;
                                    if (client != null && client.Client != null)
                                    {
                                        client.Send(baOutputData, baOutputData.Length, MacAddressToIpEndPoint(cAgentIpEndpoint));
                                    }
                                    else
                                    {
                                        throw new PortNotAvailable("Application is not bound to socket");
                                    }
                                }

                                break;
                        }
                    } while (false);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(Logger.LogType.Critical, ex);
                    throw;
                }
            }

            return FenreTecStatus.Ok;
        }

        /// <summary>
        /// Ignores the destination and password; binding always uses the local IP address from the
        /// configuration.
        /// </summary>
        void IDataLayerService.ConnectRequest(String aDestinationAddress, byte[] aPassword)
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
            throw new Exception("The method or operation is not implemented.");
        }

        BACnet_OctetString IDataLayerService.GetPeerMacAddress()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        UInt32 IDataLayerService.GetTimeout()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IDataLayerService.SetTimeout(UInt32 aTimeout)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Start and Stop map onto connecting and a normal disconnect.
        /// </summary>
        void IDataLayerService.Start()
        {
            ConnectRequest();
        }

        void IDataLayerService.Stop()
        {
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
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        IPAddress IDataLayerService.GetIpSubnetMask()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns at once when a socket already exists, so repeated Start or ConnectRequest calls
        /// bind only once.
        /// </summary>
        private void ConnectRequest()
        {
            if (datagramSocket != null)
            {
                return;
            }

            try
            {
                lock (socketLock)
                {
                    if (datagramSocket != null && datagramSocket.Client.IsBound)
                    {
                        datagramSocket.Client.Disconnect(true);
                    }

                    // Binds to the local IP and port decoded from localIpAddress, sizes both
                    // socket buffers from shared constants and enables broadcast so broadcast
                    // frames can be sent.
                    datagramSocket = new UdpClient(MacAddressToIpEndPoint(localIpAddress))
                    {
                        Client =
                {
                    ReceiveBufferSize = CommonResources.MaxSocketRecvBufferSizeI,
                    SendBufferSize = CommonResources.MaxSocketSendBufferSizeI,
                 },
                        EnableBroadcast = true
                    };
                }

                if (lpduClient != null)
                {
                    // The client is told the connection succeeded before the status changes to
                    // Connected and before any receive is pending.
                    lpduClient.ConnectConfirm(this, true);
                }
                DlBclData.Status = PortStatus.Connected;

                // After a previous disconnect tokenSource is null, so a fresh source is created to
                // allow reconnecting.
                if (tokenSource == null)
                {
                    tokenSource = new CancellationTokenSource();
                }

                lock (socketLock)
                {
                    // Cancelling the token in DisconnectRequest runs this callback and closes the
                    // socket.
                    tokenReg = tokenSource.Token.Register(() =>
                    {
                        datagramSocket.Close();
                    });
                }

                // Starts the single outstanding receive; each completion in DriverProcess arms the
                // next one.
                Receive();
            }
            catch (Exception ex1)
            {
                // Any failure while binding or registering is logged, reported to the client as an
                // unsuccessful connect, recorded as PortBindFailed and rethrown as CantBindToPort
                // carrying the original message.
                Logger.WriteLog(Logger.LogType.Critical, ex1);

                lpduClient.ConnectConfirm(this, false);

                DlBclData.Status = PortStatus.PortBindFailed;

                throw new CantBindToPort(ex1.Message);
            }
        }

        /// <summary>
        /// Records the reason first so that a receive failing because of this shutdown is reported
        /// as a confirm and not as a connection loss.
        /// </summary>
        private void DisconnectRequest(DisconnectReason aReason)
        {
            disconnectReason = aReason;

            try
            {
                lock (socketLock)
                {
                    // Atomically takes the token source; a second call finds null and returns, and
                    // the early returns still pass through the finally block.
                    var tokSrc = Interlocked.Exchange(ref tokenSource, null);

                    if (tokSrc == null)
                    {
                        //Connection already closed
                        return;
                    }

                    if (datagramSocket == null)
                    {
                        return;
                    }

                    if (datagramSocket.Client != null)
                    {
                        datagramSocket.Client.Shutdown(SocketShutdown.Both);
                        datagramSocket.Client.Close();
                    }

                    // Cancelling runs the registered callback that closes the socket, then the
                    // source is released.
                    tokSrc.Cancel();
                    tokSrc.Dispose();
                }
            }
            catch (Exception ex2)
            {
                Logger.WriteLog(Logger.LogType.Critical, ex2);
            }
            finally
            {
                // Runs on every path, including the early returns, so the socket field is always
                // cleared and a later ConnectRequest can bind again.
                if (datagramSocket != null)
                {
                    ((IDisposable)datagramSocket).Dispose();
                    datagramSocket.Close();
                    datagramSocket = null;
                }

                GC.Collect();
            }
        }

        private void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                DisconnectRequest(DisconnectReason.Normal);
                tokenReg.Dispose();
            }
        }

        /// <summary>
        /// Callback for each completed receive; it ends the receive under the lock and re-arms the
        /// loop unless the socket has been cleared.
        /// </summary>
        private void DriverProcess(IAsyncResult result)
        {
            try
            {
                IPEndPoint remoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);

                lock (socketLock)
                {
                    // A callback that runs after DisconnectRequest cleared the socket returns here
                    // without re-arming, which ends the loop.
                    if (datagramSocket == null || datagramSocket.Client == null)
                    {
                        return;
                    }

                    byte[] receiveBytes = datagramSocket.EndReceive(result, ref remoteIpEndPoint);
                    if (receiveBytes != null)
                    {
                        BACnet_Buffer lpduBuffer = BACnet_Buffer.NewBuffer();

                        lpduBuffer.PushByteArray(receiveBytes);

                        // The sender's address is converted to the six-byte form used for peer
                        // addresses.
                        BACnet_OctetString peerMacAddress = IpEndPointToMacAddress(remoteIpEndPoint);

                        //Perform a copy of LPDU data from  data local buffer to LPDU allocated buffer.
                        if (lpduClient != null && lpduBuffer.GetLength() >= 4)
                        {
                            // Byte 0 is passed to the client as the function and byte 1 as the
                            // length, together with the whole buffer.
                            var bvlcFunction = lpduBuffer.GetByte(0);
                            var bvlcLength = lpduBuffer.GetByte(1);
                            var lpduData = lpduClient.NewIncomingLpdu(peerMacAddress, bvlcLength, bvlcFunction, lpduBuffer);
                            try
                            {
                                // With a dynamic address, byte 1 becomes the local MAC whenever it
                                // is not 0xff and differs from the first local MAC byte; for
                                // example a local 0x00 and an incoming 0x05 make the local MAC the
                                // single byte 0x05, and a later 0x05 changes nothing.
                                if (fDynamicAddress && bvlcLength != 0xff) //broadcast address
                                {
                                    if (bvlcLength != this.localAddress.GetByteArrayValue()[0])
                                    {
                                        //Set up MAC address.
                                        SetLocalMacAddress(new BACnet_OctetString(new byte[] { bvlcLength }));
                                    }
                                }

                                //Receive from lower layer ,BVLC-Result
                                lpduClient.DataIndication(lpduData);
                            }
                            catch (Exception ex)
                            {
                                // Errors from the client are logged only, so one bad frame does
                                // not stop reception.
                                Logger.WriteLog(Logger.LogType.Critical, ex);
                            }
                        }
                    }
                }

                Receive();
            }
            catch (Exception ex1)
            {
                // A connection reset on a UDP socket reports an earlier ICMP port-unreachable
                // rather than a lost socket, so receiving simply restarts.
                SocketException se = ex1 as SocketException;
                if (se != null)
                {
                    // UDP connection reset on ICMP port unreachable
                    if (se.ErrorCode == (int)SocketError.ConnectionReset)
                    {
                        Receive();
                        return;
                    }
                }

                Logger.WriteLog(Logger.LogType.Critical, ex1);

                // Any other failure ends the loop without re-arming; the client gets a disconnect
                // confirm when a disconnect was requested and a connection-loss indication
                // otherwise.
                if (disconnectReason.HasValue)
                {
                    //This is the case where we triggered the Disconnect so don't raise
                    // an event as the caller should be already be aware that we are
                    // closing down
                    if (lpduClient != null)
                    {
                        lpduClient.DisconnectConfirm(this);
                    }
                }
                else
                {
                    try
                    {
                        lpduClient.DisconnectIndication(this, DisconnectReason.ConnectionLoss);
                    }
                    catch (Exception ex3)
                    {
                        Logger.WriteLog(Logger.LogType.Critical, ex3);
                    }
                }
            }
        }

        /// <summary>
        /// Searches every network interface for an IPv4 unicast address equal to the given one and
        /// returns its mask, throwing InvalidAddress when no interface has it.
        /// </summary>
        private IPAddress GetSubnetMask(IPAddress address)
        {
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (var unicastIpAddressInformation in
                    adapter.GetIPProperties().UnicastAddresses.
                    Where(unicastIpAddressInformation => unicastIpAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork).
                    Where(unicastIpAddressInformation => address.Equals(unicastIpAddressInformation.Address)))
                {
                    return unicastIpAddressInformation.IPv4Mask;
                }
            }
            throw new InvalidAddress();
        }

        /// <summary>
        /// Produces four IPv4 bytes followed by the port in two bytes; MacAddressToIpEndPoint reads
        /// this layout back.
        /// </summary>
        private static BACnet_OctetString IpEndPointToMacAddress(IPEndPoint aIpEndPoint)
        {
            BACnet_Buffer buffer = BACnet_Buffer.NewBuffer();

            //Format this value in BACnet XX.XX.XX.XX:XXXX
            buffer.PushByteArray(aIpEndPoint.Address.GetAddressBytes());
            buffer.PushInt(aIpEndPoint.Port, 2);

            BACnet_OctetString octetString = buffer.GetOctetString();
            return octetString;
        }
        /// <summary>
        /// Returns null for a null address; otherwise bytes 0 to 3 give the IP and the two bytes at
        /// offset 4 the port.
        /// </summary>
        private static IPEndPoint MacAddressToIpEndPoint(BACnet_OctetString aPeerAddress)
        {
            if (aPeerAddress == null)
            {
                return null;
            }

            BACnet_Buffer buffer = BACnet_Buffer.NewBuffer();

            buffer.PushOctetString(aPeerAddress);

            IPAddress peerIp = new IPAddress(buffer.GetByteArray(0, 4));
            IPEndPoint peerIpEndPoint = new IPEndPoint(peerIp, buffer.GetValue(4, 2));

            return peerIpEndPoint;
        }

        private static IPEndPoint ParseIpEndPoint(String aPeerAddress)
        {
            if (string.IsNullOrEmpty(aPeerAddress))
            {
                return null;
            }

            int port = 47808;

            int pos = aPeerAddress.IndexOf(':');
            if (pos >= 0)
            {
                //Parse the port number in the variable;
                port = int.Parse(aPeerAddress.Substring(pos + 1));
                //IPAddress for sure is in prefix format.
                aPeerAddress = aPeerAddress.Substring(0, pos);
            }

            //Parse the address to IP
            IPAddress peerIp = IPAddress.Parse(aPeerAddress);

            IPEndPoint peerIpEndPoint = new IPEndPoint(peerIp, port);

            return peerIpEndPoint;
        }

        /// <summary>
        /// Called from ConnectRequest and from DriverProcess, so at most one receive is pending at
        /// a time.
        /// </summary>
        private void Receive()
        {
            lock (socketLock)
            {
                datagramSocket.BeginReceive(DriverProcess, null);
            }
        }

        /// <summary>
        /// Ignores any configuration that is not a BCLDlConf, leaving the current settings
        /// untouched.
        /// </summary>
        private void SetConfiguration(BACnet_DataLink dlData)
        {
            BCLDlConf dlBCLConf = dlData as BCLDlConf;
            if (dlBCLConf == null)
            {
                return;
            }

            BACnet_Address cAgentAddress = CommonResources.GetBacnetAddress(dlBCLConf.CAgentIpAddress);

            //Sanity Check
            if (cAgentAddress == null || cAgentAddress.MacAddress == null)
            {
                // Both the agent address and its MAC form are needed, since DataRequest sends
                // every non-loopback frame there.
                throw new InvalidAddress("Property is null");
            }
            this.cAgentIpAddress = cAgentAddress.MacAddress;

            BACnet_Address localAddress = CommonResources.GetBacnetAddress(dlBCLConf.LocalIpAddress);
            if (localAddress == null)
            {
                throw new InvalidAddress("Property is null");
            }
            // A configured local MAC whose first byte is 0 turns on learning the local MAC from
            // received frames in DriverProcess.
            fDynamicAddress = dlBCLConf.LocalAddress.MacAddress.GetByteArrayValue()[0] == 0;

            //Set up MAC address.
            SetLocalMacAddress(dlBCLConf.LocalAddress.MacAddress);

            //Set up IP address.
            SetLocalIpAddress(dlBCLConf.LocalIpAddress.MacAddress);

            // The configuration object is stored last, after all addresses are set; ConnectRequest
            // and DataRequest use it for the port status.
            DlBclData = dlBCLConf;
        }

        private void SetLocalMacAddress(BACnet_OctetString aLocalMacAddress)
        {
            localAddress = new BACnet_OctetString(aLocalMacAddress);
        }

        private void SetLocalIpAddress(BACnet_OctetString aLocalIpAddress)
        {
            localIpAddress = new BACnet_OctetString(aLocalIpAddress);
        }


        #region Utility Functions

        internal static String MacAddressToString(BACnet_OctetString addressBbmd)
        {
            IPEndPoint local = MacAddressToIpEndPoint(addressBbmd);
            return local.ToString();
        }

        /// <summary>
        /// Converts the IP address to the BACnet Octetstring
        /// </summary>
        /// <param name="aPeerMacAddress"></param>
        /// <returns></returns>
        internal static BACnet_OctetString ParseMacAddress(String aPeerMacAddress)
        {
            // Uses the same parsing rules as the constructor, including the default port 47808
            // when no colon is present.
            IPEndPoint local = ParseIpEndPoint(aPeerMacAddress);
            return IpEndPointToMacAddress(local);
        }

        internal static BACnet_OctetString ParseSubnetMask(String aSubnetMask)
        {
            IPAddress subnetmask = IPAddress.Parse(aSubnetMask);

            var output = new BACnet_OctetString(subnetmask.GetAddressBytes());
            return output;
        }

        internal static String SubnetMaskToString(BACnet_OctetString subnetMask)
        {
            // A null mask gives null text instead of an exception.
            if (subnetMask == null)
            {
                return null;
            }

            IPAddress local = new IPAddress(subnetMask.GetByteArrayValue());
            return local.ToString();
        }

        #endregion
    }
}
