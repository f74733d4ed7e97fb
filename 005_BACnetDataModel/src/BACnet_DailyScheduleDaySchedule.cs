/*
 * Models the list of time-value entries inside a daily schedule as an ASN.1 SEQUENCE OF. Its
 * shared TypeASN1 names BACnetTimeValue as the element type and creates instances.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
	[JsonObject]
	public class BACnet_DailyScheduleDaySchedule : SequenceOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDailySchedule.day-schedule");

		public BACnet_DailyScheduleDaySchedule() : 
				this(AsnType)
		{
		}

		protected BACnet_DailyScheduleDaySchedule(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnetTimeValue GetBACnetElement(uint aIndex)
		{
			// The element at the given index is cast through object to BACnetTimeValue. A null
			// passes through, and an element of another class throws.
			return ((BACnetTimeValue)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnetTimeValue.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_DailyScheduleDaySchedule(this));
			}
		}
	}
}
