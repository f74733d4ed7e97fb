/*
 * Represents BACnetWeekNDay as an octet string whose descriptor fixes the size at 3 octets. The
 * object constructor builds a default instance and then passes the value to SetValue.
 */
namespace BACnetDataModel
{
	public class BACnet_WeekNDay : BACnet_OctetString
	{
		public BACnet_WeekNDay() : this(AsnType) {}
		
		public BACnet_WeekNDay(object aObject) : this()
		{
			SetValue (aObject);
		}
		
		protected BACnet_WeekNDay(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetWeekNDay");

		public class TypeASN1 : BACnet_OctetString.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				SetSize (3);
			}

			public override ObjectASN1 NewObjectASN1 ()
			{
				return new BACnet_WeekNDay(this);
			}
		}
	}
}
