/*
 * Holds a lift's tags as an ArrayOf of BACnet_NameValue elements.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : tags [63200] SEQUENCE OF NameValue,</p>
	/// </summary>
	public class BACnet_LiftTags : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.tags");






		public BACnet_LiftTags() : this(AsnType)
		{

		}





		protected BACnet_LiftTags(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_NameValue GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex to BACnet_NameValue; any other element type throws
			// InvalidCastException.
			return (BACnet_NameValue)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, as the other unsized lift lists do.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftTags(this);
			}
		}


	}
}
