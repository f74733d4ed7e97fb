/*
 * Holds fault signals on the SequenceOf base, unlike the other lift lists, which derive from
 * ArrayOf; the elements are BACnet_LiftFault.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : fault-signals [42] SEQUENCE OF Fault,</p>
	/// </summary>
	public class BACnet_LiftFaultSignals : SequenceOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.fault-signals");






		public BACnet_LiftFaultSignals() : this(AsnType)
		{

		}





		protected BACnet_LiftFaultSignals(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_LiftFault GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex; any other element type throws InvalidCastException.
			return (BACnet_LiftFault)GetIndexValue(aIndex);
		}

		public class TypeASN1 : SequenceOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, as the other unsized lift lists do.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LiftFault.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftFaultSignals(this);
			}
		}


	}
}
