/*
 * Defines an array type registered as CHARACTERSTRING-VALUE.event-message-texts holding
 * BACnet_CharacterString elements. Its TypeASN1 also passes the constant 3 to the base array type.
 */
namespace BACnetDataModel
{
	public class BACnet_CharacterstringValueEventMessageTexts : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CHARACTERSTRING-VALUE.event-message-texts");

		public BACnet_CharacterstringValueEventMessageTexts() : 
				this(AsnType)
		{
		}

		protected BACnet_CharacterstringValueEventMessageTexts(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// The result is cast through object to BACnet_CharacterString, so a null element comes
			// back as null and an element of another class throws.
			return ((BACnet_CharacterString)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_CharacterString.AsnType, 3)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CharacterstringValueEventMessageTexts(this));
			}
		}
	}
}
