/*
 * Provides a virtual data-link service that makes LPDU objects and passes incoming ones up to a
 * client, with no real driver below it. Incoming LPDUs come from NewIncomingLpdu, reach
 * DataIndication, and go on to the client through ToDataIndication. SetConfiguration stores a
 * clone of a virtual configuration, and that clone supplies the port, network number and local MAC
 * address. SetConfiguration must run first, because GetConfiguration, NewIncomingLpdu and the LPDU
 * port and DNET accessors all read the stored configuration. The nested LPDU class holds a buffer
 * made on first use, a one-slot tag array and the port read when it was created.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using System.Net;

namespace BACnetLpdu.Virtual
{
	internal sealed class BACnet_LpduVirtualServiceImpl : IDataLayerVirtualService, IDataLayerService, ILpduVirtualDriverClientItf
	{
		/// <summary>
		/// Upper layer that receives incoming LPDUs. When it is null, ToDataIndication drops every
		/// LPDU.
		/// </summary>
		private readonly ILpduClientItf clientLpdu;
		/// <summary>
		/// Every LPDU gets a tag array of tagsLength (1) entries, and GetTag and SetTag use slot
		/// tagsIndex (0), so each LPDU carries one tag.
		/// </summary>
		private readonly int tagsIndex = 0;
		private readonly int tagsLength = 1;
		/// <summary>
		/// GetLocalMacAddress and RegisterLocalDevice both forward to this service.
		/// </summary>
		private IDataLayerService driverLpdu;

		#region Accessors

		public BACnet_LpduVirtualServiceImpl(ILpduClientItf aLpduclient)
		{
			clientLpdu = aLpduclient;
		}

		/// <summary>
		/// Null until SetConfiguration receives a VirtualDlConf. After that it holds a clone, so
		/// later changes to the caller's object do not reach it.
		/// </summary>
		private VirtualDlConf VirtualLocalDlConf {
			get;
			set;
		}
		#endregion

		#region BACnet Service Primitives
		public void ConnectConfirm(IDataLayerService aLpduService, bool aStatus)
		{}

		public bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword)
		{return false;}

		public void DataIndication(ILpduDataItf aIncomingLpdu)
		{
			// The cast accepts only this class's own LPDU type. Any other ILpduDataItf throws
			// InvalidCastException.
			BACnet_LpduVirtualDataImpl incomingLpdu = (BACnet_LpduVirtualDataImpl)aIncomingLpdu;

			ToDataIndication(incomingLpdu);
		}

		public void DisconnectConfirm(IDataLayerService aLpduService)
		{}

		public void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason)
		{}

		/// <summary>
		/// Returns a fresh clone, so callers cannot change the stored configuration through the
		/// result.
		/// </summary>
		public BACnet_DataLink GetConfiguration()
		{
			VirtualDlConf virtualDlConf = VirtualLocalDlConf;
			return (BACnet_DataLink) virtualDlConf.Clone();
		}
		#endregion

		#region LPDU Interface
		ILpduClientItf IDataLayerService.GetClientLpdu()
		{
			return clientLpdu;
		}

		/// <summary>
		/// The peer address is passed to the constructor but not kept, so GetPeerMacAddress on the
		/// new LPDU still returns null.
		/// </summary>
		ILpduDataItf IDataLayerService.NewOutgoingLpdu(BACnet_OctetString aPeerAddress)
		{
			BACnet_LpduVirtualDataImpl newLpdu = new BACnet_LpduVirtualDataImpl(this, aPeerAddress);
			return newLpdu;
		}

		/// <summary>
		/// Returns Ok for every LPDU, whatever it contains.
		/// </summary>
		FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
		{
			return FenreTecStatus.Ok;
		}

		BACnet_OctetString IDataLayerService.GetLocalMacAddress()
		{
			// Delegates to driverLpdu when one is set. This class never assigns it, so otherwise the
			// MAC of the configured local address is returned, the address the NPDU uses for the port.
			return driverLpdu != null ? driverLpdu.GetLocalMacAddress() : VirtualLocalDlConf.LocalAddress.MacAddress;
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
			driverLpdu.RegisterLocalDevice(aLocalDevice);
		}

		uint IDataLayerService.GetTimeout()
		{
			return 0;
		}

		void IDataLayerService.Start()
		{}

		void IDataLayerService.Stop()
		{}

		void IDataLayerService.SetConfiguration(BACnet_DataLink dlData)
		{SetConfiguration(dlData);}

		public bool UpdateDnetStatus(ushort dnet, DnetStatus dnetStatus) {
			throw new NotImplementedException();
		}
		
		BACnet_DataLink IDataLayerService.GetConfiguration()
		{
			return GetConfiguration();
		}

		FenreTecStatus IDataLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, Object inData, ref Object outData)
		{
			throw new NotImplementedException("The execution of BVLL Services are not supported here.");
		}

        IPAddress IDataLayerService.GetIpSubnetMask() {
            throw new NotImplementedException();
        }
		#endregion
		#region LPDU Driver Interface
		/// <summary>
		/// The new LPDU reads the configured port at creation, so a later SetConfiguration does not
		/// change that LPDU's InPort.
		/// </summary>
		ILpduDataItf ILpduVirtualDriverClientItf.NewIncomingLpdu()
		{
			return new BACnet_LpduVirtualDataImpl(this);
		}
		#endregion
		#region Private Methods
		class BACnet_LpduVirtualDataImpl : ILpduDataItf
		{
			protected BACnet_Buffer buffer;
			protected object[] tags;
			private readonly BACnet_LpduVirtualServiceImpl serviceLpdu;

			public BACnet_LpduVirtualDataImpl(IDataLayerService aServiceLpdu)
			{
				this.serviceLpdu = (BACnet_LpduVirtualServiceImpl)aServiceLpdu;
				// When the service is null, tags and InPort stay unset.
				if (aServiceLpdu == null) {
					return;
				}
				
				tags = new Object[serviceLpdu.tagsLength];
				InPort = aServiceLpdu.GetConfiguration().Port;
			}
			
			public BACnet_LpduVirtualDataImpl(ILpduDataItf aIncomingLpdu)
			{
				BACnet_LpduVirtualDataImpl incomingLpdu = (BACnet_LpduVirtualDataImpl)aIncomingLpdu;
				this.serviceLpdu = incomingLpdu.serviceLpdu;
				if (serviceLpdu == null) {
					return;
				}

				tags = new Object[serviceLpdu.tagsLength];
				// InitOutgoingLpdu gets null as the incoming LPDU, so no tag is copied and the
				// slot starts empty. InPort is not set on this path.
				serviceLpdu.InitOutgoingLpdu(this, null);
			}
			
			public BACnet_LpduVirtualDataImpl(IDataLayerService aServiceLpdu, BACnet_OctetString aPeerMacAddress)
			{
				this.serviceLpdu = (BACnet_LpduVirtualServiceImpl)aServiceLpdu;
				if (serviceLpdu == null) {
					return;
				}

				tags = new Object[serviceLpdu.tagsLength];
				serviceLpdu.InitOutgoingLpdu(this, null);
			}
			#region Accessors
			private BACnet_Unsigned8 InPort {
				get; set;
			}
			#endregion
			#region Public Methods
			public BACnet_Buffer GetBuffer()
			{
				// The buffer is made and offset by 6 only on the first call. Later calls return
				// the same buffer without shifting it again.
				if (buffer == null) {
					buffer = BACnet_Buffer.NewBuffer();
					buffer.IncInitialOffset(6);
				}
				return buffer;
			}

			public BACnet_Unsigned16 GetDnet()
			{
				// Read from the configuration on each call, unlike InPort, which is fixed when the
				// LPDU is created.
				return new BACnet_Unsigned16(GetServiceLpdu().GetConfiguration().LocalAddress.BACnetNetworkNumber);
			}
			
			public BACnet_OctetString GetLocalAddress()
			{
				return GetServiceLpdu().GetLocalMacAddress();
			}

			public BACnet_OctetString GetPeerMacAddress()
			{
				return null;
			}

			public BACnet_Unsigned8 GetPortId()
			{
				return GetServiceLpdu().GetConfiguration().Port;
			}
			
			public IDataLayerService GetServiceLpdu()
			{
				return serviceLpdu;
			}
			
			public bool IsBroadcast()
			{
				return false;
			}
			
			public bool IsLoopback()
			{
				return false;
			}

			public ILpduDataItf NewOutgoingLpdu()
			{
				BACnet_LpduVirtualDataImpl newLpdu = new BACnet_LpduVirtualDataImpl(this);
				return newLpdu;
			}

			/// <summary>
			/// Does nothing, so IsLoopback keeps returning false.
			/// </summary>
			public void SetLoopback()
			{}
			#endregion
			#region System's overrides
			public override string ToString()
			{
				// GetPeerMacAddress returns null, and concatenating null adds nothing, so the
				// result looks like "{localMacAddress: X, peerMacAddress: }".
				String buffer = "{localMacAddress: " + GetLocalAddress();
				buffer += ", peerMacAddress: " + GetPeerMacAddress();
				buffer += "}";
				return buffer;
			}
			#endregion

			#region LPDU Interface
			Object ILpduDataItf.GetTag()
			{
				return tags[serviceLpdu.tagsIndex];
			}
			
			void ILpduDataItf.SetTag(Object aObject)
			{
				tags[serviceLpdu.tagsIndex] = aObject;
			}

			BACnet_Unsigned8 ILpduDataItf.GetInPortLpdu()
			{
				return InPort;
			}
			#endregion
		}

		/// <summary>
		/// Copies the incoming LPDU's tag onto the outgoing one, so a reply carries its request's
		/// tag. A null incoming LPDU leaves the outgoing tag as it is.
		/// </summary>
		private void InitOutgoingLpdu(ILpduDataItf aOutgoingLpdu, ILpduDataItf aIncomingLpdu)
		{
			if (aIncomingLpdu == null) {
				return;
			}

			aOutgoingLpdu.SetTag(aIncomingLpdu.GetTag());
		}

		private void SetConfiguration(BACnet_DataLink dlData)
		{
			// A null configuration throws InvalidParameter. A configuration that is not a
			// VirtualDlConf is ignored without error.
			if (dlData == null) {
				throw new InvalidParameter();
			}
			VirtualDlConf virtualData = dlData as VirtualDlConf;
			if (virtualData == null) {
				return;
			}

			VirtualDlConf localConfigData = VirtualLocalDlConf;
			// When the new configuration equals the stored one, the method returns early, so
			// DnetStatus is not recomputed and nothing is re-cloned.
			if ((localConfigData != null) && localConfigData.Equals(virtualData)) {
				return;
			}

			// A network number of 0 leaves the link unconfigured; any other number makes it
			// configured. The status is written into the caller's object before it is cloned, so
			// the caller sees it too.
			virtualData.DnetStatus = virtualData.LocalAddress.BACnetNetworkNumber.Equals(0) ? DnetStatus.Unconfigured : DnetStatus.Configured;
			VirtualLocalDlConf = (VirtualDlConf) virtualData.Clone();
		}

		private void ToDataIndication(BACnet_LpduVirtualDataImpl aIncomingLpdu)
		{
			// Drops the LPDU without error when either the client or the LPDU is null.
			if ((clientLpdu == null) || (aIncomingLpdu == null)) {
				return;
			}

			clientLpdu.DataIndication(aIncomingLpdu);
		}
		#endregion

        /// <summary>
        /// This three-argument overload throws. Incoming LPDUs are made by the parameterless
        /// NewIncomingLpdu instead.
        /// </summary>
        public BACnetDataModel.Stack.Lpdu.ILpduDataItf NewIncomingLpdu(BACnetDataModel.BACnet_OctetString aPeerMacAddress, bool aBroadcast, BACnetDataModel.BACnet_Buffer aIncomingBuffer)
        {
            throw new NotImplementedException();
        }


        public void ConnectRequest(String aDestinationAddress, byte[] aPassword)
        {
            throw new NotImplementedException();
        }


        public void DisconnectRequest(BACnetDataModel.Stack.Lpdu.DisconnectReason aReason)
        {
            throw new NotImplementedException();
        }
        

        public void SetTimeout(uint aTimeout)
        {
            throw new NotImplementedException();
        }
    }
}
