/*
 * Holds the configured event message texts as an ArrayOf of character strings whose descriptor
 * carries a size argument of 3.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : event-message-texts-config [22] SEQUENCE SIZE (3) OF CharacterString,</p>
	/// </summary>
	public class BACnet_LiftEventMessageTextsConfig : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.event-message-texts-config");






		public BACnet_LiftEventMessageTextsConfig() : this(AsnType)
		{

		}





		protected BACnet_LiftEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex to BACnet_CharacterString; any other element type throws
			// InvalidCastException.
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// The 3 is the size argument, matching SIZE (3) in the summary, where unsized lift
			/// lists pass null.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftEventMessageTextsConfig(this);
			}
		}


	}
}
