/*
 * Restricts BACnet_Unsigned to the range 1 to 16 by setting a minimum and maximum on its own
 * descriptor.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// LOOP.priority-for-writing ::= Unsigned (1..16)
	/// </summary>
	[BACnetLabel("LOOP.priority-for-writing")]
	public class BACnet_LoopPriorityForWriting : BACnet_Unsigned
	{
		/// <summary>
		/// The new modifier hides the base AsnType and TypeASN1, so BACnet_Unsigned.AsnType stays
		/// unbounded and only this descriptor carries the range 1 to 16.
		/// </summary>
		public static readonly new TypeASN1 AsnType = new TypeASN1("LOOP.priority-for-writing");
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				SetMinValue(1);
				SetMaxValue(16);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LoopPriorityForWriting(this);
			}
		}

		
		public BACnet_LoopPriorityForWriting()
			: this(AsnType)
		{
		}
		
		public BACnet_LoopPriorityForWriting(object aObject)
			: this()
		{
			SetValue(aObject);
		}
		
		protected BACnet_LoopPriorityForWriting(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
	}
}
