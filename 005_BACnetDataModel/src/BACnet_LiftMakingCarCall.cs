/*
 * Holds making-car-call values as an ArrayOf of BACnet_Unsigned8 elements.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : making-car-call [42] SEQUENCE OF BACnetLabel(,9) Unsigned8,</p>
	/// </summary>
	public class BACnet_LiftMakingCarCall : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.making-car-call");






		public BACnet_LiftMakingCarCall() : this(AsnType)
		{

		}





		protected BACnet_LiftMakingCarCall(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex to BACnet_Unsigned8; any other element type throws
			// InvalidCastException.
			return (BACnet_Unsigned8)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, as the other unsized lift lists do, instead of the 3 used
			/// by the SIZE (3) lists.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_Unsigned8.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftMakingCarCall(this);
			}
		}


	}
}
