/*
 * Adapts a link with one-byte MAC addresses to the generic data-layer service. Outgoing LPDUs get
 * a three-byte header (control, destination MAC, source MAC) pushed onto their buffer and are then
 * passed to a driver object. Frames that come back from that driver are checked, stripped and
 * handed to the client LPDU layer. The constructor loads the driver type by name and gives it this
 * object as its client, so the driver calls NewIncomingLpdu and DataIndication back into here.
 * SetConfiguration must run before any send or receive, because encoding, decoding and
 * GetConfiguration all read the stored BCLDlConf. A local MAC of 00 makes the node adopt its MAC
 * from incoming frames, while a MAC of 01 makes it hand out MACs to peers from a table.
 */
namespace BACnetLpdu.BCL
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Net;
    using System.Reflection;

    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Lpdu;

    using BACnetLogger;

    using InvalidParameter = global::InvalidParameter;

    /// <summary>
    /// Acts both as the upper layers' IDataLayerService and as the driver's
    /// ILpduBclDriverClientItf. Most IDataLayerService members are implemented explicitly and
    /// forward to the private Start, Stop, SetConfiguration and DataRequest.
    /// </summary>
    internal sealed class BACnet_LpduBclServiceImpl : IDataLayerBclService, IDataLayerService, ILpduBclDriverClientItf
    {
        #region Static Fields

        // ReSharper disable once InconsistentNaming
        private static readonly byte BclBcast = 0xff;

        // ReSharper disable once InconsistentNaming
        private static readonly byte BclVer = 0x00;

        /// <summary>
        /// Size of every address on this link. A longer destination is rejected when encoding, and
        /// an empty one is sent as the broadcast byte.
        /// </summary>
        private static readonly byte BCL_MAC_LENGTH = 1;

        /// <summary>
        /// Low nibble of the control byte for data frames. Any other value is refused on send and
        /// dropped on receive.
        /// </summary>
        private static readonly byte BCL_MSG_TYPE_DATA = 0x00;

        /// <summary>
        /// Control given to each new outgoing LPDU: version 0 in the high nibble and the data type
        /// in the low nibble, so it passes both checks in EncodeBclFrame.
        /// </summary>
        private static readonly byte DEFAULT_CONTROL = 0x00;

        /// <summary>
        /// Same value as DEFAULT_HUB_MAC. A dynamic node accepts only frames whose destination byte
        /// equals it.
        /// </summary>
        private static readonly byte DEFAULT_DESTINATION_MAC = 1;

        private static readonly byte DEFAULT_HUB_MAC = 1;

        /// <summary>
        /// MAC 00. Configuring it makes the node dynamic, and a node with MAC 01 treats a received
        /// destination of 00 as a request for a newly assigned MAC.
        /// </summary>
        private static readonly byte DEFAULT_SOURCE_MAC = 0;

        #endregion

        #region Fields

        /// <summary>
        /// Receives decoded frames through ToDataIndication. When it is null, decoded frames are
        /// dropped.
        /// </summary>
        private readonly ILpduClientItf clientLpdu;

        private readonly Type myType;

        /// <summary>
        /// Index used by the untyped ILpduDataItf.GetTag/SetTag. It equals the constructor's tag
        /// count, so it is always the last slot of a tag array sized tagsLength.
        /// </summary>
        private readonly int tagsIndex;

        private readonly int tagsLength;

        private readonly ITimeoutPoolItf timeoutPool;

        /// <summary>
        /// Set once in the constructor. It transmits encoded frames and supplies the local MAC and
        /// the port status.
        /// </summary>
        private IDataLayerService driverLpdu;

        /// <summary>
        /// Recomputed by SetConfiguration: true only when the configured MAC prints as '00'H.
        /// </summary>
        private bool fIsMacDynamic = true;

        /// <summary>
        /// Maps a peer MAC, as a string, to the boxed byte last assigned to it by DecodeBclFrame.
        /// Entries are never removed here.
        /// </summary>
        private Hashtable MACList = new Hashtable();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Passes a tag count of 0, so every LPDU gets a one-slot tag array and the untyped tag
        /// lives at index 0.
        /// </summary>
        public BACnet_LpduBclServiceImpl(ILpduClientItf aLpduclient)
            : this(aLpduclient, 0)
        {
        }

        private BACnet_LpduBclServiceImpl(ILpduClientItf aClientLpdu, int aTagsLength)
        {
            this.timeoutPool = new TimeoutPool();
            this.clientLpdu = aClientLpdu;
            this.tagsIndex = aTagsLength;
            this.tagsLength = aTagsLength + 1;

            // The driver type is looked up by class and assembly name. Construction fails unless
            // that type has a constructor taking ILpduBclDriverClientItf.
            var myReader = new XerReader();
            this.myType = myReader.ReadXerType("BACnetLpdu.BCL.BACnet_LpduBclDriverImpl", "BACnetLpdu");
            var c = this.myType.GetConstructor(new[] { typeof(ILpduBclDriverClientItf) });
            if (c == null)
            {
                throw new Exception("Missing constructor");
            }

            // If the created object is not an IDataLayerService, the cast yields null and Start
            // later returns without doing anything.
            var driver = c.Invoke(new object[] { this }) as IDataLayerService;

            this.SetDriverLpdu(driver);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Last accepted configuration. DecodeBclFrame may rewrite its MAC address on a dynamic
        /// node.
        /// </summary>
        private BCLDlConf BclLocalDlConf { get; set; }

        /// <summary>
        /// Stored in the driver's configuration, not in BclLocalDlConf. It reads as Disconnected
        /// while there is no driver.
        /// </summary>
        private PortStatus PortStatus
        {
            get
            {
                return this.driverLpdu?.GetConfiguration().Status ?? PortStatus.Disconnected;
            }

            set
            {
                // A bind failure stops the driver before the status is recorded.
                if (value == PortStatus.PortBindFailed)
                {
                    this.Stop();
                }

                if (this.driverLpdu != null)
                {
                    this.driverLpdu.GetConfiguration().Status = value;
                }
            }
        }

        #endregion

        #region Public Methods

        public void ConnectConfirm(IDataLayerService aLpduService, bool aStatus)
        {
            // abstract class ConnectConfirm is here only to be overridden by AddressResolution
        }

        public bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword)
        {
            // Disallow modification of BCL Driver config in runtime
            return false;
        }

        /// <summary>
        /// The cast throws for LPDUs not built by this class. Frames that fail decoding are dropped
        /// silently, with no error to the driver.
        /// </summary>
        public void DataIndication(ILpduDataItf aIncomingLpdu)
        {
            var requestLpdu = (BACnet_LpduBclDataImpl)aIncomingLpdu;
            if (!this.DecodeBclFrame(requestLpdu))
            {
                return;
            }

            this.ToDataIndication(requestLpdu);
        }

        public void DisconnectConfirm(IDataLayerService aLpduService)
        {
            // abstract class DisconnectConfirm is here only to be overridden by AddressResolution

        }

        public void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason)
        {
            // abstract class DisconnectIndication is here only to be overridden by AddressResolution
        }

        /// <summary>
        /// Returns a clone, so callers change a separate object rather than the stored
        /// configuration.
        /// </summary>
        public BACnet_DataLink GetConfiguration()
        {
            var clone = this.BclLocalDlConf;
            return (BACnet_DataLink)clone.Clone();
        }

        /// <summary>
        /// Writes straight into the stored configuration without restarting the driver, and always
        /// reports success.
        /// </summary>
        public bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus)
        {
            BclLocalDlConf.LocalAddress.BACnetNetworkNumber = dnet;
            BclLocalDlConf.DnetStatus = dnetStatus;

            return true;
        }

        #endregion

        #region Explicit Interface Methods

        ILpduClientItf IDataLayerService.GetClientLpdu()
        {
            return this.clientLpdu;
        }

        /// <summary>
        /// An empty peer address produces a broadcast LPDU whose peer becomes FF (see the nested
        /// constructor).
        /// </summary>
        ILpduDataItf IDataLayerService.NewOutgoingLpdu(BACnet_OctetString aPeerAddress)
        {
            // Out LPDUs PEER has localaddress (MAC)
            var outgoingLpdu = new BACnet_LpduBclDataImpl(this, aPeerAddress);
            return outgoingLpdu;
        }

        FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
        {
            return this.DataRequest(aOutgoingLpdu);
        }

        /// <summary>
        /// Comes from the driver, so it can differ from a MAC that DecodeBclFrame wrote into
        /// BclLocalDlConf.
        /// </summary>
        BACnet_OctetString IDataLayerService.GetLocalMacAddress()
        {
            return this.driverLpdu.GetLocalMacAddress();
        }

        BACnet_OctetString IDataLayerService.GetLocalBroadcastMacAddress()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        BACnet_OctetString IDataLayerService.GetPeerMacAddress()
        {
            return null;
        }

        void IDataLayerService.RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            this.driverLpdu.RegisterLocalDevice(aLocalDevice);
        }

        uint IDataLayerService.GetTimeout()
        {
            return 0;
        }

        void IDataLayerService.Start()
        {
            this.Start();
        }

        void IDataLayerService.Stop()
        {
            this.Stop();
        }

        void IDataLayerService.SetConfiguration(BACnet_DataLink dlData)
        {
            this.SetConfiguration(dlData);
        }

        /// <summary>
        /// Driver callback for each received frame. The LPDU is flagged as broadcast only when
        /// aDestMac is FF.
        /// </summary>
        ILpduDataItf ILpduBclDriverClientItf.NewIncomingLpdu(
            BACnet_OctetString aPeerMacAddress,
            byte aDestMac,
            byte aControl,
            BACnet_Buffer aIncomingBuffer)
        {
            return new BACnet_LpduBclDataImpl(this, aPeerMacAddress, aDestMac, aControl, aIncomingBuffer);
        }

        BACnet_DataLink IDataLayerService.GetConfiguration()
        {
            return this.GetConfiguration();
        }

        FenreTecStatus IDataLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, 
            ref object outData)
        {
            throw new NotImplementedException("The execution of BVLL Services are not supported here.");
        }

        System.Net.IPAddress IDataLayerService.GetIpSubnetMask()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loopback LPDUs, whose peer equals the driver's local MAC, are refused before any header
        /// bytes are added. Encoding changes the LPDU's buffer in place before the driver sees it.
        /// </summary>
        private FenreTecStatus DataRequest(ILpduDataItf aOutgoingLpdu)
        {
            var outgoingLpdu = (BACnet_LpduBclDataImpl)aOutgoingLpdu;
            if (outgoingLpdu.IsLoopback())
            {
                throw new NotImplementedException("Lpdu_BCL_Service_IMPL.DataRequest - Loopback");
            }

            this.EncodeBclFrame(outgoingLpdu);
            
            return this.driverLpdu.DataRequest(outgoingLpdu);
        }

        /// <summary>
        /// For example, with control 00, local MAC 01 and peer 05, it pushes 01, then 05, then 00.
        /// A peer longer than one byte throws, and an empty peer keeps destination FF.
        /// </summary>
        private void EncodeBclFrame(BACnet_LpduBclDataImpl outgoingLpdu)
        {
            byte destMac = BclBcast;
            var updu = outgoingLpdu.GetBuffer();
            var control = outgoingLpdu.GetControl();
            var version = (control & 0xf0) >> 4;
            if (version != BclVer)
            {
                throw new InvalidParameter("BCL version" + version + " not supported");
            }

            var messageType = control & 0x0F;
            if (messageType != BCL_MSG_TYPE_DATA)
            {
                throw new NotImplementedException("BCL control message is not implemented");
            }

            // The source byte is the first byte of the configured local MAC, so SetConfiguration
            // must have run.
            updu.UnshiftByte(this.BclLocalDlConf.LocalAddress.MacAddress.GetByteArrayValue().ElementAt(0));

            if (outgoingLpdu.GetPeerMacAddress().GetLength() == BCL_MAC_LENGTH)
            {
                destMac = outgoingLpdu.GetPeerMacAddress().GetByteArrayValue().ElementAt(0);
            }
            else if (outgoingLpdu.GetPeerMacAddress().GetLength() > BCL_MAC_LENGTH)
            {
                throw new InvalidAddress("Invalid Destination MAC (Should be " + BCL_MAC_LENGTH 
                    + " byte length for BCL)");
            }

            // The destination is pushed after the source and the control last, the reverse of the
            // header order.
            updu.UnshiftByte(destMac);
            updu.UnshiftByte(outgoingLpdu.GetControl());
        }

        /// <summary>
        /// Returns false to drop a frame. On success, the LPDU's peer is replaced by a one-byte
        /// address and its broadcast flag is cleared.
        /// </summary>
        private bool DecodeBclFrame(BACnet_LpduBclDataImpl aRequestLpdu)
        {
            if (aRequestLpdu == null)
            {
                return false;
            }

            var updu = aRequestLpdu.GetBuffer();
            // Requires the three header bytes plus at least one more byte.
            if (updu.GetLength() < 4)
            {
                return false;
            }

            // The first byte is discarded; the control byte checked below comes from the value the
            // driver gave NewIncomingLpdu.
            updu.ShiftByte();
            var control = aRequestLpdu.GetControl();
            var srcMac = updu.ShiftByte();
            var destMac = updu.ShiftByte();
            var version = (control & 0xf0) >> 4;
            if (version != BclVer)
            {
                return false;
            }

            var messageType = control & 0x0F;
            if (messageType != BCL_MSG_TYPE_DATA)
            {
                return false;
            }

            // The dynamic check rejects every destination except 01, so the later dynamic branch
            // always sees destination 01.
            if (this.fIsMacDynamic && (destMac != DEFAULT_DESTINATION_MAC))
            {
                // Loop back of my request or message to all hubs (ONLY HUB SHOULD ACCEPT BROADCAST)
                return false;
            }

            // Stores the control back through its two-digit hex form. SetControl reads the first
            // byte, so the value is unchanged.
            aRequestLpdu.SetControl(new BACnet_OctetString(control.ToString("X2")));

            // If I am hub and if the source address is not hub mac or me mac or broadcast address then assign it as my mac if am not assigned already
            if (this.fIsMacDynamic && (destMac == DEFAULT_HUB_MAC) && (srcMac > DEFAULT_HUB_MAC)
                && (srcMac != this.BclLocalDlConf.LocalAddress.MacAddress.GetByteArrayValue()[0]) 
                && !aRequestLpdu.IsBroadcast())
            {
                // For example, a local MAC of 00 receiving source 05 and destination 01 becomes
                // 05. Sources 00 and 01, the node's own MAC and broadcast LPDUs leave it as is.
                this.BclLocalDlConf.LocalAddress.MacAddress = new BACnet_OctetString(srcMac.ToString("X2"));
            }

            // if I am not a hub all broadcasts I receive are destination as me (dest mac = 00H)
            // if I am hub and the source address is not hub mac then assign it as my mac if am not assigned already
            if (!this.fIsMacDynamic)
            {
                // A node with MAC 01 drops any frame whose source byte differs from its own MAC.
                if (srcMac != this.BclLocalDlConf.LocalAddress.MacAddress.GetByteArrayValue()[0])
                {
                    // Some one write to me over BCL
                    return false;
                }

                // I am an end device and I have received requests from hub so pass it as destination source is hub
                if (destMac != DEFAULT_SOURCE_MAC)
                {
                    // A nonzero destination becomes the peer address unchanged.
                    aRequestLpdu.SetPeerAddress(new BACnet_OctetString(destMac.ToString("X2")), false);
                    return true;
                }

                if (destMac == DEFAULT_HUB_MAC)
                {
                    // if I am not hub and if the message is from hub then ignore
                    return false;
                }

                // source MAC is 0?? then assign source MAC a new MAC from hub and store it in hashtable
                // I am a hub so generate src mac
                // source is from end device and generate a temp src mac (MST) for it and store it in MAC List
                // MAC List is nothing but the max masters on the MS/TP network
                var tos = aRequestLpdu.GetPeerMacAddress().ToString();
                // A first request gets local MAC plus one, for example 02 when the local MAC is
                // 01.
                destMac = (byte)(this.BclLocalDlConf.LocalAddress.MacAddress.GetByteArrayValue()[0] + 1);
                if (this.MACList.ContainsKey(tos))
                {
                    // MAC list should not have this stale and it should be removed by application course
                    var mac = (byte)this.MACList[tos];
                    // A repeat request from the same peer string gets the next byte: 02, then 03,
                    // and so on.
                    mac++;
                    // When the increment reaches FF, the frame is dropped and the table keeps the
                    // previous value.
                    if (mac == BclBcast)
                    {
                        Logger.WriteAsErrorLog("Can not assign MAC as 254 limit is reached");
                        return false;
                    }

                    this.MACList[tos] = mac;
                    destMac = mac;
                }
                else
                {
                    // The value is stored as a boxed byte, which is what the (byte) unboxing above
                    // relies on.
                    this.MACList.Add(tos, destMac);
                }
            }

            // The peer becomes the chosen or assigned byte, so replies go to that MAC.
            aRequestLpdu.SetPeerAddress(new BACnet_OctetString(destMac.ToString("X2")), false);
            return true;
        }

        private void DisconnectRequest()
        {
            // abstract class DisconnectRequest is here only to be overridden by AddressResolution and BBMD
        }

        /// <summary>
        /// Copies the untyped tag from the LPDU being answered. A null incoming LPDU leaves the
        /// outgoing tag untouched.
        /// </summary>
        private void InitOutgoingLpdu(ILpduDataItf aOutgoingLpdu, ILpduDataItf aIncomingLpdu)
        {
            if (aIncomingLpdu == null)
            {
                return;
            }

            aOutgoingLpdu.SetTag(aIncomingLpdu.GetTag());
        }

        /// <summary>
        /// A null argument throws, while a non-BCL configuration is ignored without error. An equal
        /// configuration returns early, with no driver restart.
        /// </summary>
        private void SetConfiguration(BACnet_DataLink dlData)
        {
            if (dlData == null || this.myType == null)
            {
                throw new InvalidParameter();
            }

            var dl = dlData as BCLDlConf;
            if (dl == null)
            {
                return;
            }

            // Only MAC 00 (dynamic) or 01 is accepted.
            if (dl.LocalAddress.MacAddress.GetByteArrayValue()[0] != DEFAULT_SOURCE_MAC
                && dl.LocalAddress.MacAddress.GetByteArrayValue()[0] != DEFAULT_HUB_MAC)
            {
                throw new InvalidAddress("MAC address should be in hexadecimal string format and 00 or 01");
            }

            var mDlOldData = this.BclLocalDlConf;

            // Do not change BCL driver when new BCL driver data is same as current one
            if (mDlOldData != null && mDlOldData.Equals(dl))
            {
                return;
            }

            // The driver is stopped before the new data is applied and restarted only when the
            // configuration is enabled.
            this.Stop();

            // A network number of 0 leaves the link unconfigured; any other number makes it
            // configured.
            dl.DnetStatus = dl.LocalAddress.BACnetNetworkNumber.Equals(0) ? DnetStatus.Unconfigured :
                DnetStatus.Configured;
            // The DnetStatus is set before the driver sees the configuration, so the driver and
            // the stored clone agree.
            this.driverLpdu?.SetConfiguration(dl);
            // The comparison uses the octet string's printed form, so only a value printing
            // exactly as '00'H counts as dynamic.
            this.fIsMacDynamic = dl.LocalAddress.MacAddress.ToString().Equals("'00'H");

            // Stored as a clone, while the driver receives the caller's object itself.
            this.BclLocalDlConf = (BCLDlConf)dl.Clone();

            if (dl.IsEnabled)
            {
                this.Start();
            }
        }

        private void SetDriverLpdu(IDataLayerService aDriverLpdu)
        {
            this.driverLpdu = aDriverLpdu;
        }

        /// <summary>
        /// Marks the port Connected in both the driver's configuration and BclLocalDlConf. Without
        /// a driver, neither is touched.
        /// </summary>
        private void Start()
        {
            if (this.driverLpdu == null)
            {
                return;
            }

            this.driverLpdu.Start();
            this.PortStatus = PortStatus.Connected;

            this.BclLocalDlConf.Status = PortStatus.Connected;
        }

        private void Stop()
        {
            this.driverLpdu.Stop();
        }

        /// <summary>
        /// The decoded LPDU is passed up as is, with its peer already replaced by DecodeBclFrame.
        /// </summary>
        private void ToDataIndication(BACnet_LpduBclDataImpl aIncomingLpdu)
        {
            if (this.clientLpdu == null || aIncomingLpdu == null)
            {
                return;
            }

            this.clientLpdu.DataIndication(aIncomingLpdu);
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// One frame in either direction. Which constructor built it decides whether the buffer
        /// already holds a received frame or is created lazily for sending.
        /// </summary>
        private class BACnet_LpduBclDataImpl : ILpduDataItf
        {
            #region Fields

            protected bool broadcast;

            protected BACnet_Buffer buffer;

            protected byte control;

            protected BACnet_OctetString peerMacAddress;

            protected object[] tags;

            private readonly BACnet_LpduBclServiceImpl serviceLpdu;

            #endregion

            #region Constructors and Destructors

            /// <summary>
            /// Used for received frames. A null service leaves every field at its default.
            /// </summary>
            public BACnet_LpduBclDataImpl(
                IDataLayerService aServiceLpdu,
                BACnet_OctetString aPeerMacAddress,
                byte aDestMac,
                byte aControl,
                BACnet_Buffer aIncomingBuffer)
            {
                this.serviceLpdu = (BACnet_LpduBclServiceImpl)aServiceLpdu;
                if (aServiceLpdu == null)
                {
                    return;
                }

                this.peerMacAddress = aPeerMacAddress;
                this.tags = new object[this.serviceLpdu.tagsLength];
                // Broadcast is known only from the received destination byte FF.
                this.broadcast = aDestMac == BclBcast;
                this.buffer = aIncomingBuffer;
                // The port is read from the service's configuration at creation time.
                this.InPort = aServiceLpdu.GetConfiguration().Port;
                this.control = aControl;
            }

            /// <summary>
            /// Builds a reply to an incoming LPDU: same service and peer, default control, no
            /// buffer yet.
            /// </summary>
            public BACnet_LpduBclDataImpl(ILpduDataItf aIncomingLpdu)
            {
                var incomingLpdu = (BACnet_LpduBclDataImpl)aIncomingLpdu;
                this.serviceLpdu = incomingLpdu.serviceLpdu;
                var myService = this.serviceLpdu;
                if (myService == null)
                {
                    return;
                }

                this.tags = new object[myService.tagsLength];
                this.peerMacAddress = incomingLpdu.peerMacAddress;

                if (this.peerMacAddress != null)
                {
                    // Broadcast only when the peer address is empty.
                    this.broadcast = (this.peerMacAddress.GetLength() == 0);
                }

                this.control = DEFAULT_CONTROL;
                myService.InitOutgoingLpdu(this, null);
            }

            /// <summary>
            /// Used for sends. A null peer leaves broadcast false and the peer null.
            /// </summary>
            public BACnet_LpduBclDataImpl(IDataLayerService aServiceLpdu, BACnet_OctetString aPeerMacAddress)
            {
                this.serviceLpdu = (BACnet_LpduBclServiceImpl)aServiceLpdu;
                var myService = this.serviceLpdu;
                if (myService == null)
                {
                    return;
                }

                this.tags = new object[myService.tagsLength];

                if (aPeerMacAddress != null)
                {
                    this.broadcast = aPeerMacAddress.GetLength() == 0;
                }

                this.control = DEFAULT_CONTROL;

                // An empty peer is replaced by FF, so EncodeBclFrame sees a one-byte destination
                // and writes FF.
                this.peerMacAddress = this.broadcast ? new BACnet_OctetString("'FF'H") : aPeerMacAddress;
                myService.InitOutgoingLpdu(this, null);
            }

            #endregion

            #region Properties

            private BACnet_Unsigned8 InPort { get; set; }

            #endregion

            #region Public Methods and Operators

            /// <summary>
            /// Creates the buffer on first use. The initial offset is advanced by 6, plus 4 more
            /// when the peer address is empty, for the header bytes later pushed in front of the
            /// data.
            /// </summary>
            public BACnet_Buffer GetBuffer()
            {
                if (this.buffer != null)
                {
                    return this.buffer;
                }

                this.buffer = BACnet_Buffer.NewBuffer();

                //// control
                //// destination address
                //// source address
                this.buffer.IncInitialOffset(6);
                if (this.peerMacAddress.GetLength() == 0)
                {
                    // Broadcast control for destination
                    this.buffer.IncInitialOffset(4);
                }

                return this.buffer;
            }

            /// <summary>
            /// Reads the network number from a fresh clone of the service configuration on each
            /// call.
            /// </summary>
            public BACnet_Unsigned16 GetDnet()
            {
                return new BACnet_Unsigned16(this.GetServiceLpdu().GetConfiguration().LocalAddress.BACnetNetworkNumber);
            }

            public byte GetControl()
            {
                return this.control;
            }

            public BACnet_OctetString GetLocalAddress()
            {
                return this.GetServiceLpdu().GetLocalMacAddress();
            }

            public BACnet_OctetString GetPeerMacAddress()
            {
                return this.peerMacAddress;
            }

            public BACnet_Unsigned8 GetPortId()
            {
                return this.GetServiceLpdu().GetConfiguration().Port;
            }

            public IDataLayerService GetServiceLpdu()
            {
                return this.serviceLpdu;
            }

            public object GetTag(int aIndex)
            {
                return this.tags[aIndex];
            }

            public bool IsBroadcast()
            {
                return this.broadcast;
            }

            /// <summary>
            /// Is my send outgoing lpdu ? 
            /// </summary>
            /// <returns>yes/no</returns>
            public bool IsLoopback()
            {
                // True only for a valid peer whose string form matches the driver's local MAC
                // string.
                if (this.peerMacAddress.IsValid())
                {
                    if (this.GetLocalAddress().ToString().Equals(this.GetPeerMacAddress().ToString()))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Uses the reply constructor, so the new LPDU targets this LPDU's peer.
            /// </summary>
            public ILpduDataItf NewOutgoingLpdu()
            {
                var outgoingLpdu = new BACnet_LpduBclDataImpl(this);
                return outgoingLpdu;
            }

            /// <summary>
            /// Clears the peer's value in place, so every holder of the same octet string sees the
            /// change.
            /// </summary>
            public void SetLoopback()
            {
                this.peerMacAddress.SetValue(null);
            }

            public void SetTag(int aIndex, object setTagVal)
            {
                this.tags[aIndex] = setTagVal;
            }

            /// <summary>
            /// Keeps only the first byte of the octet string.
            /// </summary>
            public void SetControl(BACnet_OctetString control)
            {
                this.control = control.GetByteArrayValue()[0];
            }

            /// <summary>
            /// Convert to string.
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                var allStr = "{localMacAddress: " + this.GetLocalAddress();
                allStr += ", peerMacAddress: " + this.GetPeerMacAddress();

                allStr += "}";

                return allStr;
            }

            #endregion

            #region Explicit Interface Methods

            object ILpduDataItf.GetTag()
            {
                // Uses the service's tagsIndex, the last slot of the array.
                return this.tags[this.serviceLpdu.tagsIndex];
            }

            void ILpduDataItf.SetTag(object aObject)
            {
                this.tags[this.serviceLpdu.tagsIndex] = aObject;
            }

            BACnet_Unsigned8 ILpduDataItf.GetInPortLpdu()
            {
                return this.InPort;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Replaces the peer and sets the broadcast flag as given. DecodeBclFrame always passes
            /// false.
            /// </summary>
            internal void SetPeerAddress(BACnet_OctetString aPeerMacAddress, bool aBroadcast)
            {
                this.peerMacAddress = aPeerMacAddress;
                if (aPeerMacAddress != null)
                {
                    this.peerMacAddress.SetSize(aPeerMacAddress.GetLength());
                }

                this.broadcast = aBroadcast;
            }

            #endregion
        }

        #region BACnet_XsdGenerator

        /// <summary>
        /// WriteXsd writes nothing to the writer.
        /// </summary>
        private class BACnet_XsdGenerator : IXsdWriterItf
        {
            #region Explicit Interface Methods

            void IXsdWriterItf.WriteXsd(XsdWriter aXmlWriter, string aLocalName)
            {
            }

            #endregion
        }

        #endregion
        #region ILpduBclDriverClientItf Members

        public ILpduDataItf NewIncomingLpdu(BACnet_OctetString aPeerMacAddress, bool aBroadcast, BACnet_Buffer aIncomingBuffer)
        {
            throw new NotImplementedException();
        }

        #endregion
        #region IDataLayerService Members

        public void ConnectRequest(string aDestinationAddress, byte[] aPassword)
        {
            throw new NotImplementedException();
        }

        public void DisconnectRequest(DisconnectReason aReason)
        {
            throw new NotImplementedException();
        }

        public void SetTimeout(uint aTimeout)
        {
            throw new NotImplementedException();
        }

        #endregion
        #endregion
    }
}
