/*
 * Holds registered car calls as an ArrayOf whose elements are BACnet_LiftCarCallList values.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : registered-car-call [40] SEQUENCE OF CarCallList,</p>
	/// </summary>
	public class BACnet_LiftRegisteredCarCall : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.registered-car-call");






		public BACnet_LiftRegisteredCarCall() : this(AsnType)
		{

		}





		protected BACnet_LiftRegisteredCarCall(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_LiftCarCallList GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex; an element of another type throws InvalidCastException.
			return (BACnet_LiftCarCallList)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size argument, where the SIZE (3) lift lists pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LiftCarCallList.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftRegisteredCarCall(this);
			}
		}


	}
}
