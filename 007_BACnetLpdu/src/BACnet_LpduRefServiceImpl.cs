/*
 * Provides an IDataLayerService whose working members hand back the LPDU client and the
 * BACnet_DataLink configuration given at construction. Both constructors store these through the
 * two-argument one. The XER form runs that chain first, then walks the reader past the child
 * elements of its current element without keeping their content. The nested BACnet_LpduRefDataImpl
 * carries one LPDU: the owning service, a peer MAC address, a broadcast flag and a buffer. It
 * marks loopback by clearing the peer address, and its replies reuse the same service and peer.
 */
namespace BACnetLpdu
{
    #region

    using System;
    using System.Collections.Generic;

    using BACnetAppFwk;

    using BACnetDataModel;
    using BACnetDataModel.Stack.Lpdu;

    #endregion

    public class BACnet_LpduRefServiceImpl : IDataLayerService
    {
        /// <summary>
        /// Set once by the two-argument constructor and returned unchanged by GetClientLpdu; a null
        /// argument is stored and returned as null.
        /// </summary>
        private readonly ILpduClientItf clientLpdu;
        protected AbstractLocalDevice localDevice;

        /// <summary>
        /// Read only through the explicit IDataLayerService.GetConfiguration; a caller holding the
        /// class type rather than the interface binds to the public GetConfiguration instead.
        /// </summary>
        private BACnet_DataLink DlConf { get; set; }

        #region Constructors and Destructors

        /// <summary>
        /// Chains to the two-argument constructor before this body runs, so the client and
        /// configuration are already stored when the reader is consumed.
        /// </summary>
        public BACnet_LpduRefServiceImpl(XerReader aXerReader, ILpduClientItf aLpduclient, BACnet_DataLink dlConf)
            : this(aLpduclient, dlConf)
        {
            if (XerReader.Debug != null)
            {
                // nothing to do
            }
            // Captured once so each ToNextElement call asks for the same level, one below the
            // element the reader stood on at entry; the empty loop body means only the reader
            // position changes.
            var depth = aXerReader.Depth;
            while (aXerReader.ToNextElement(depth + 1))
            {
            }

            if (XerReader.Debug != null)
            {
                // nothing to do
            }
        }

        /// <summary>
        /// Stores both arguments as given, with no checks; the XER constructor also ends up here.
        /// </summary>
        public BACnet_LpduRefServiceImpl(ILpduClientItf aLpduclient, BACnet_DataLink dlConf)
        {
            this.clientLpdu = aLpduclient;
			this. DlConf = dlConf;
        }

        #endregion

        #region IDataLayerService Members

        ILpduClientItf IDataLayerService.GetClientLpdu()
        {
            return this.clientLpdu;
        }

        FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
        {
            throw new NotImplementedException();
        }

        void IDataLayerService.ConnectRequest(string aDestinationAddress, byte[] aPassword)
        {
            throw new NotImplementedException();
        }

        void IDataLayerService.DisconnectRequest(DisconnectReason aReason)
        {
            throw new NotImplementedException();
        }

        BACnet_OctetString IDataLayerService.GetLocalMacAddress()
        {
            throw new NotImplementedException();
        }

        BACnet_OctetString IDataLayerService.GetLocalBroadcastMacAddress()
        {
            throw new NotImplementedException();
        }

        BACnet_OctetString IDataLayerService.GetPeerMacAddress()
        {
            throw new NotImplementedException();
        }

        uint IDataLayerService.GetTimeout()
        {
            throw new NotImplementedException();
        }

		public void SetConfiguration(List<BACnet_DataLink> dlData)
        {
			throw new NotImplementedException();
        }

		void IDataLayerService.SetTimeout(uint aTimeout)
        {
            throw new NotImplementedException();
        }

        void IDataLayerService.RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            throw new NotImplementedException();
        }

        ILpduDataItf IDataLayerService.NewOutgoingLpdu(BACnet_OctetString aPeerAddress)
        {
            throw new NotImplementedException();
        }

        void IDataLayerService.Start()
        {
            throw new NotImplementedException();
        }

        void IDataLayerService.Stop()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Explicit implementation reached through an IDataLayerService reference; returns whatever
        /// the constructor stored, null included.
        /// </summary>
        BACnet_DataLink IDataLayerService.GetConfiguration()
        {
			return DlConf;
		}

		public void SetConfiguration(BACnet_DataLink dlData)
		{
			throw new NotImplementedException();
		}

		public bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus)
		{
			throw new NotImplementedException();
		}

		public BACnet_Unsigned8 PortId()
		{
			throw new NotImplementedException();
		}

		public BACnet_Unsigned16 Dnet()
		{
			throw new NotImplementedException();
		}

		public BACnet_DataLink GetConfiguration()
		{
			throw new NotImplementedException();
		}

		void IDataLayerService.SetConfiguration(BACnet_DataLink dlData)
		{
			throw new NotImplementedException();
		}

		FenreTecStatus IDataLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            throw new NotImplementedException("The execution of BVLL Services are not supported here");
        }

        System.Net.IPAddress IDataLayerService.GetIpSubnetMask()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Nested type: BACnet_LpduRefDataImpl

        /// <summary>
        /// Couples one LPDU's peer address, broadcast flag and buffer with the service that created
        /// it, so address lookups go back to that service.
        /// </summary>
        protected class BACnet_LpduRefDataImpl : ILpduDataItf
        {
            #region Fields

            /// <summary>
            /// Fixed per instance; IsBroadcast reports it, and NewOutgoingLpdu passes false for the
            /// LPDU it makes.
            /// </summary>
            private readonly bool broadcast;

            /// <summary>
            /// Not readonly because GetBuffer fills it on first use when no incoming buffer was
            /// supplied.
            /// </summary>
            private BACnet_Buffer buffer;

            /// <summary>
            /// The reference is readonly but the value inside can change: SetLoopback clears it and
            /// IsLoopback tests it.
            /// </summary>
            private readonly BACnet_OctetString peerMacAddress;

            private readonly IDataLayerService serviceLpdu;

            #endregion

            #region Constructors and Destructors

            /// <summary>
            /// Used for LPDUs built here to be sent; the buffer stays null until GetBuffer creates
            /// one.
            /// </summary>
            public BACnet_LpduRefDataImpl(
                IDataLayerService aServiceLpdu,
                BACnet_OctetString aPeerMacAddress,
                bool aBroadcast)
            {
                this.serviceLpdu = aServiceLpdu;
                this.peerMacAddress = aPeerMacAddress;
                this.broadcast = aBroadcast;
                this.buffer = null;
            }

            /// <summary>
            /// Used when a received buffer already exists; passing null gives the same lazy
            /// creation as the other constructor.
            /// </summary>
            public BACnet_LpduRefDataImpl(
                IDataLayerService aServiceLpdu,
                BACnet_OctetString aPeerMacAddress,
                bool aBroadcast,
                BACnet_Buffer aIncomingBuffer)
            {
                this.serviceLpdu = aServiceLpdu;
                this.peerMacAddress = aPeerMacAddress;
                this.broadcast = aBroadcast;
                this.buffer = aIncomingBuffer;
            }

            #endregion

            #region ILpduDataItf Members

            IDataLayerService ILpduDataItf.GetServiceLpdu()
            {
                return this.serviceLpdu;
            }

            void ILpduDataItf.SetLoopback()
            {
                // Loopback has no separate flag; it is encoded by emptying the peer address that
                // IsLoopback checks.
                this.peerMacAddress.SetValue(null);
            }

            bool ILpduDataItf.IsLoopback()
            {
                // Reports loopback from the peer address alone, by negating its IsValid result.
                return !this.peerMacAddress.IsValid();
            }

            BACnet_Buffer ILpduDataItf.GetBuffer()
            {
                // Creates a buffer with BACnet_Buffer.NewBuffer on the first call and caches it,
                // so later calls return that same buffer.
                return this.buffer ?? (this.buffer = BACnet_Buffer.NewBuffer());
            }

            bool ILpduDataItf.IsBroadcast()
            {
                return this.broadcast;
            }

            BACnet_OctetString ILpduDataItf.GetLocalAddress()
            {
                // Asks the owning service rather than storing an address, so the result is
                // whatever that service returns at call time.
                return this.serviceLpdu.GetLocalMacAddress();
            }

            BACnet_OctetString ILpduDataItf.GetPeerMacAddress()
            {
                return this.peerMacAddress;
            }

            ILpduDataItf ILpduDataItf.NewOutgoingLpdu()
            {
                // The new LPDU keeps this one's service and peer address, is never broadcast, and
                // starts with no buffer.
                ILpduDataItf lpdu = new BACnet_LpduRefDataImpl(this.serviceLpdu, this.peerMacAddress, false);
                return lpdu;
            }

            object ILpduDataItf.GetTag()
            {
                throw new NotImplementedException();
            }

            void ILpduDataItf.SetTag(object aObject)
            {
                throw new NotImplementedException();
            }

            public BACnet_Unsigned8 GetPortId()
            {
                throw new NotImplementedException();
            }

            public BACnet_Unsigned16 GetDnet()
            {
                throw new NotImplementedException();
            }

            BACnet_Unsigned8 ILpduDataItf.GetPortId()
            {
                throw new NotImplementedException();
            }

            BACnet_Unsigned16 ILpduDataItf.GetDnet()
            {
                throw new NotImplementedException();
            }

            BACnet_Unsigned8 ILpduDataItf.GetInPortLpdu()
            {
                throw new NotImplementedException();
            }
            #endregion
        }

        #endregion
    }
}
