/*
 * Holds a lift's event message texts as an ArrayOf of character strings created with a size
 * argument of 3.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : event-message-texts [17] SEQUENCE SIZE (3) OF CharacterString,</p>
	/// </summary>
	public class BACnet_LiftEventMessageTexts : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.event-message-texts");

		public BACnet_LiftEventMessageTexts() : this(AsnType)
		{

		}

		protected BACnet_LiftEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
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
			/// The 3 is the size argument and matches SIZE (3) in the summary; the unsized lift
			/// lists pass null here.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
			{

			}
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftEventMessageTexts(this);
			}
		}
	}
}
