using System;

namespace BACnetDataModel
{
	/// <summary>
	/// Broadcast-table entry. Clone gives the copy its own Address, but PeerBbmdAddress stays
	/// shared.
	/// </summary>
	public class BdtEntry : IDataTypeObject, ICloneable
	{
		#region Properties

		public Address Address { get; set; }
		public string SubnetMask { get; set; }
		public Address PeerBbmdAddress { get; set; }
		#endregion


		/// <summary>
		/// Creates a copy of this entry with its own Address.
		/// </summary>
		/// <returns>Returns a copy of this instance.</returns>
		public object Clone()
		{
			BdtEntry copy = MemberwiseClone() as BdtEntry;

			if (copy == null)
			{
				throw new ArgumentNullException("Property is null");
			}

			// A null Address makes Clone throw instead of returning a copy without an address.
			Address orig = Address;

			if (orig == null)
			{
				throw new ArgumentNullException("Property is null");
			}

			// This rebuilds Address from its MAC address and network number, so the copy does not
			// share the original's Address object.
			var a = new Address(orig.MacAddress, (uint)orig.BACnetNetworkNumber);

			copy.Address = a;

			return copy;
		}
	}
}
