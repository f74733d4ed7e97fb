/*
 * Defines an array type registered as CHARACTERSTRING-VALUE.alarm-values whose elements are
 * BACnet_OptionalCharacterString values. The shared TypeASN1 names that element type and builds
 * instances.
 */
namespace BACnetDataModel
{
	public class BACnet_CharacterstringValueAlarmValues : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CHARACTERSTRING-VALUE.alarm-values");

		public BACnet_CharacterstringValueAlarmValues() : 
				this(AsnType)
		{
		}

		protected BACnet_CharacterstringValueAlarmValues(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_OptionalCharacterString GetBACnetElement(uint aIndex)
		{
			// The index is widened to uint? for the base lookup, and the result is cast to the
			// element class, so an element of any other class throws InvalidCastException.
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
				return (new BACnet_CharacterstringValueAlarmValues(this));
			}
		}
	}
}
