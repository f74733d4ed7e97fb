/*
 * Holds a lift's event time stamps as an ArrayOf of BACnet_TimeStamp elements, with a size
 * argument of 3.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : event-time-stamps [13] SEQUENCE SIZE (3) OF TimeStamp,</p>
	/// </summary>
	public class BACnet_LiftEventTimeStamps : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.event-time-stamps");

		public BACnet_LiftEventTimeStamps() : this(AsnType)
		{

		}

		protected BACnet_LiftEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}

		public BACnet_TimeStamp GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex; an element that is not a BACnet_TimeStamp throws
			// InvalidCastException.
			return (BACnet_TimeStamp)GetIndexValue(aIndex);
		}
		public class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// The 3 is the size argument and matches SIZE (3) in the summary; unsized lists pass
			/// null.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
			{

			}
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftEventTimeStamps(this);
			}
		}
	}
}
