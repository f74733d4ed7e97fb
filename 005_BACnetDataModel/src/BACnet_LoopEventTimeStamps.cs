/*
 * Defines a three-element ArrayOf whose elements are BACnet_TimeStamp. The size 3 and element
 * descriptor go to the base constructor, and GetBACnetElement returns elements typed.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// LOOP.event-time-stamps ::= SEQUENCE SIZE 3..3 OF BACnetTimeStamp
	/// </summary>
	[BACnetLabel("LOOP.event-time-stamps")]
	public class BACnet_LoopEventTimeStamps : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("LOOP.event-time-stamps");
		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName,
					BACnet_TimeStamp.AsnType,
					3)
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LoopEventTimeStamps(this);
			}
		}
		
		public BACnet_LoopEventTimeStamps()
			: this(AsnType)
		{
		}
		
		protected BACnet_LoopEventTimeStamps(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		/// <summary>
		/// The cast is explicit, so a non-timestamp element at aIndex throws InvalidCastException.
		/// </summary>
		public BACnet_TimeStamp GetBACnetElement(uint aIndex)
		{
			return (BACnet_TimeStamp)GetIndexValue(aIndex);
		}
	}
}
