/*
 * Holds floor texts as an ArrayOf of character strings, built from BACnet_CharacterString.AsnType.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : floor-text [38] SEQUENCE OF CharacterString,</p>
	/// </summary>
	public class BACnet_LiftFloorText : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.floor-text");






		public BACnet_LiftFloorText() : this(AsnType)
		{

		}





		protected BACnet_LiftFloorText(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex to BACnet_CharacterString; any other type throws
			// InvalidCastException.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, unlike the SIZE (3) lift lists, which pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftFloorText(this);
			}
		}


	}
}
