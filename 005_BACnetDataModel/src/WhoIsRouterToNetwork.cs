namespace BACnetDataModel
{
	/// <summary>
	/// Object describing a who-is-router-to-network message scheduled for the BACnetRouter in the Action-stage.
	/// </summary>
	public class WhoIsRouterToNetwork
	{
		/// <summary>
		/// Gets or sets the port identifier.
		/// </summary>
		public byte PortId { get; set; }

		/// <summary>
		/// Gets or sets the network to search for.
		/// If this parameter is null all networks should be responded by the BACnetRouter.
		/// </summary>
		public ushort? Dnet { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="WhoIsRouterToNetwork" /> class.
		/// </summary>
		/// <param name="portId">The port identifier.</param>
		/// <param name="dnet">The network to search for.</param>
		public WhoIsRouterToNetwork(byte portId, ushort? dnet)
		{
			// Plain storage with no checks; a null dnet means the request covers all networks.
			PortId = portId;
			Dnet = dnet;
		}
	}
}
