using BACnetDataModel.Stack.Npdu;

namespace BACnetDataModel
{
	/// <summary>
	/// Links a destination network number to the router address reached through a local port.
	/// </summary>
	public class RoutingTableEntry
	{
		#region Properties
		public byte PortId { get; set; }

		public ushort Dnet { get; set; }

		/// <summary>
		/// MAC address of the router to the DNET.  For directly connected routers, this address is 
		/// identical to their MacAddress in the RouterInfoCache.
		/// Example: 6-octet ip_address and udp-port-number as in RFC791 and RFC768
		/// </summary>
		public Address RouterAddress { get; set; }

		public RouterState DnetRouterState { get; set; }
		#endregion

		#region Constructors
		/// <summary>
		/// netNum is stored as Dnet; the address object is kept as passed, not copied.
		/// </summary>
		public RoutingTableEntry(byte portId, ushort netNum, Address address, RouterState dnetRouterState)
		{
			this.PortId = portId;
			this.Dnet = netNum;
			this.RouterAddress = address;
			this.DnetRouterState = dnetRouterState;
		}
		#endregion
	}
}
