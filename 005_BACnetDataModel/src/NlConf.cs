using System;

namespace BACnetDataModel
{
	/// <summary>
	/// Object describing stuff
	/// </summary>
	public class NlConf: ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NlConf"/> class.
		/// </summary>
		public NlConf()
		{
			// With this default the router broadcast period is 1800; the unit is not shown here.
			this.RouterBroadcastPeriod = 1800;
			// Zero is the default for the discovery broadcast period.
			this.NetNumDiscoveryBroadcastPeriod = 0;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="NlConf"/> class.
		/// </summary>
		/// <param name="routerBcastPeriod">The router BCAST period.</param>
		/// <param name="whatIsNetNumBroadcastPeriod">The WHAT is net number BCAST period.</param>
		public NlConf(uint routerBcastPeriod, uint whatIsNetNumBroadcastPeriod)
		{
			// Values are stored as given; zero is accepted and no range is checked.
			this.RouterBroadcastPeriod = routerBcastPeriod;
			this.NetNumDiscoveryBroadcastPeriod = whatIsNetNumBroadcastPeriod;
        }
        
		/// <summary>
		/// Get or sets the router broadcast period.
		/// </summary>
		/// <value>
		/// The router broadcast period.
		/// </value>
		public uint RouterBroadcastPeriod { get; set; }

		/// <summary>
		/// Gets or sets the network number discovery broadcast period.
		/// </summary>
		/// <value>
		/// The network number discovery broadcast period.
		/// </value>
		public uint NetNumDiscoveryBroadcastPeriod { get; set; }

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// A memberwise copy is enough because both properties are uint values, so the copy
			// shares no state with the original.
			NlConf lVal = (this.MemberwiseClone() as NlConf);
			if (lVal == null)
			{
				// MemberwiseClone of this type does not return null, so this branch does not run.
				throw new ArgumentNullException("Property is null");
			}
			return lVal;
		}
    }
}
