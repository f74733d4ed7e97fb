/*
 * Defines an array type registered as CHARACTERSTRING-VALUE.fault-values whose elements are
 * BACnet_OptionalCharacterString values. Unlike the sibling arrays, it passes no extra constant to
 * the base type.
 */
namespace BACnetDataModel
{
	public class BACnet_CharacterstringValueFaultValues : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CHARACTERSTRING-VALUE.fault-values");

		public BACnet_CharacterstringValueFaultValues() : 
				this(AsnType)
		{
		}

		protected BACnet_CharacterstringValueFaultValues(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_OptionalCharacterString GetBACnetElement(uint aIndex)
		{
			// The index is converted to uint? for the base lookup, and a non-matching element
			// class throws InvalidCastException on the cast.
			return ((BACnet_OptionalCharacterString)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_OptionalCharacterString.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CharacterstringValueFaultValues(this));
			}
		}
	}
}
