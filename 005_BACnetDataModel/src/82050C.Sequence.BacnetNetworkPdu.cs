/*
 * Represents a network PDU as an ASN.1 sequence of six fields: local and peer addresses, an 8-bit
 * hop count, a data-expecting-reply boolean, a network priority and a network layer message. The
 * nested TypeASN1 registers them in that order and passes true as the last AddField argument only
 * for the network layer message. That matches the BACnetOptional attribute and the starred display
 * name on its property. Each EnumChoice number is a field position: typed getters turn it into an
 * int index, fetch the element from the base Sequence and cast it, and setters pass the value to
 * that element's SetValue. The System.ComponentModel attributes on the properties feed designers
 * and property grids.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	// Sequences consist of multiple embedded objects of different types.   
	
	public class BACnet_BacnetNetworkPdu : Sequence
	{

		/// <summary>
		/// Numbers 0 to 5 must equal the positions of the AddField calls, and the PropertyOrder
		/// values repeat them.
		/// </summary>
		public enum EnumChoice : uint
		{
			LocalAddress = 0,
			PeerAddress = 1,
			HopCount = 2,
			DataExpectingReply = 3,
			NetworkPriority = 4,
			NetworkLayerMessage = 5,
		};

		/// <summary>
		/// One descriptor is shared by every object made with the public constructor, and
		/// NewObjectASN1 binds new objects to the descriptor it is called on.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU");
		public class TypeASN1 : Sequence.TypeASN1
		{
			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Note the use of <ObjectASN1.TypeASN1> to cast the correct object type
				AddField("local-address", null, (ObjectASN1.TypeASN1)BACnet_Address.AsnType, false);
				// Both addresses use BACnet_Address's descriptor, so index 0 versus index 1 is all
				// that separates local from peer.
				AddField("peer-address", null, (ObjectASN1.TypeASN1)BACnet_Address.AsnType, false);
				AddField("hop-count", null, (ObjectASN1.TypeASN1)BACnet_Unsigned8.AsnType, false);
				AddField("data-expecting-reply", null, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, false);
				AddField("network-priority", null, (ObjectASN1.TypeASN1)BACnet_NetworkPduNetworkPriority.AsnType, false);
				// This is the only field registered with true, the same field whose property
				// carries BACnetOptional(true).
				AddField("network-layer-message", null, (ObjectASN1.TypeASN1)BACnet_NetworkPduNetworkLayerMessage.AsnType, true);
			}

			// Return a new default object to be used as a sequence element.
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BacnetNetworkPdu(this);
			}

		}; // end TypeASN1 class

		// constructor
		public BACnet_BacnetNetworkPdu()
			: this(AsnType)
		{
		}
		// construct with type
		protected BACnet_BacnetNetworkPdu(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The enum is uint-based but the base lookup takes an int, hence the double cast, so
			// HopCount becomes index 2.
			return InternalGetIndexValue((int)(uint)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The value is handed to the element already held at that index, so the field's class
			// decides which arguments it accepts.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}



		// local-address
		// BACnet_Address
		public BACnet_Address GetBACnetLocalAddress()
		{
			// Index 0 was registered with BACnet_Address, so the cast matches as long as the order
			// is kept. An element of another class would throw InvalidCastException.
			return (BACnet_Address) GetIndexValue(EnumChoice.LocalAddress);
		}
		// object can also used to set value (used for simple data-types)
		public void SetBACnetLocalAddress(object aValue)
		{
			 SetIndexValue(EnumChoice.LocalAddress, (object) aValue);
		}

		[BACnetLabel("local-address")]
		[Category("BACnet")]
		[PropertyOrder(0)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = BACnet_Address")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Address LocalAddress
		{
			get
			{
				return GetBACnetLocalAddress();
			}
			set
			{
				SetBACnetLocalAddress(value);
			}
		}




		// peer-address
		// BACnet_Address

		public BACnet_Address GetBACnetPeerAddress()
		{
			return (BACnet_Address) GetIndexValue(EnumChoice.PeerAddress);
		}
		public void SetBACnetPeerAddress(object aValue)
		{
			 SetIndexValue(EnumChoice.PeerAddress, (object) aValue);
		}

		[BACnetLabel("peer-address")]
		[Category("BACnet")]
		[PropertyOrder(1)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = BACnet_Address")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Address PeerAddress
		{
			get
			{
				return GetBACnetPeerAddress();
			}
			set
			{
				SetBACnetPeerAddress(value);
			}
		}




		// hop-count
		// BACnet_Unsigned8

		public BACnet_Unsigned8 GetBACnetHopCount()
		{
			// Index 2 holds the 8-bit unsigned element registered for hop-count.
			return (BACnet_Unsigned8) GetIndexValue(EnumChoice.HopCount);
		}
		public void SetBACnetHopCount(object aValue)
		{
			 SetIndexValue(EnumChoice.HopCount, (object) aValue);
		}

		[BACnetLabel("hop-count")]
		[Category("BACnet")]
		[PropertyOrder(2)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = UNSIGNED8")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned8 HopCount
		{
			get
			{
				return GetBACnetHopCount();
			}
			set
			{
				SetBACnetHopCount(value);
			}
		}




		// data-expecting-reply
		// BACnet_Boolean

		public BACnet_Boolean GetBACnetDataExpectingReply()
		{
			return (BACnet_Boolean) GetIndexValue(EnumChoice.DataExpectingReply);
		}
		public void SetBACnetDataExpectingReply(object aValue)
		{
			 SetIndexValue(EnumChoice.DataExpectingReply, (object) aValue);
		}

		[BACnetLabel("data-expecting-reply")]
		[Category("BACnet")]
		[PropertyOrder(3)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = BOOLEAN")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean DataExpectingReply
		{
			get
			{
				return GetBACnetDataExpectingReply();
			}
			set
			{
				SetBACnetDataExpectingReply(value);
			}
		}




		// network-priority
		// BACnet_NetworkPduNetworkPriority

		public BACnet_NetworkPduNetworkPriority GetBACnetNetworkPriority()
		{
			// Casts to the network-priority class registered at index 4.
			return (BACnet_NetworkPduNetworkPriority) GetIndexValue(EnumChoice.NetworkPriority);
		}
		public void SetBACnetNetworkPriority(object aValue)
		{
			 SetIndexValue(EnumChoice.NetworkPriority, (object) aValue);
		}

		[BACnetLabel("network-priority")]
		[Category("BACnet")]
		[PropertyOrder(4)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_PRIORITY")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NetworkPduNetworkPriority NetworkPriority
		{
			get
			{
				return GetBACnetNetworkPriority();
			}
			set
			{
				SetBACnetNetworkPriority(value);
			}
		}




		// network-layer-message
		// BACnet_NetworkPduNetworkLayerMessage

		public BACnet_NetworkPduNetworkLayerMessage GetBACnetNetworkLayerMessage()
		{
			return (BACnet_NetworkPduNetworkLayerMessage) GetIndexValue(EnumChoice.NetworkLayerMessage);
		}
		public void SetBACnetNetworkLayerMessage(object aValue)
		{
			 SetIndexValue(EnumChoice.NetworkLayerMessage, (object) aValue);
		}

		/// <summary>
		/// DisplayName adds an asterisk, so a grid shows this optional field as
		/// NetworkLayerMessage*.
		/// </summary>
		[BACnetLabel("network-layer-message")]
		[BACnetOptional(true)]
		[Category("BACnet")]
		[PropertyOrder(5)]
		[DefaultValue("Undefined")]
		[Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("NetworkLayerMessage"+"*")]
		public BACnet_NetworkPduNetworkLayerMessage NetworkLayerMessage
		{
			get
			{
				// A null lookup result passes the cast as null rather than throwing.
				return GetBACnetNetworkLayerMessage();
			}
			set
			{
				SetBACnetNetworkLayerMessage(value);
			}
		}




	}


}
