/*
 * Holds car door texts as an ArrayOf of character strings, built from
 * BACnet_CharacterString.AsnType.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : car-door-text [45] SEQUENCE OF CharacterString,</p>
	/// </summary>
	public class BACnet_LiftCarDoorText : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.car-door-text");






		public BACnet_LiftCarDoorText() : this(AsnType)
		{

		}





		protected BACnet_LiftCarDoorText(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex; an element of another type throws InvalidCastException.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, unlike the lift lists declared SIZE (3), which pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftCarDoorText(this);
			}
		}


	}
}
