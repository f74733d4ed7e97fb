/*
 * Has the same shape as the message texts array but its own label: a three-element ArrayOf of
 * BACnet_CharacterString, built once as a static descriptor and read back through
 * GetBACnetElement.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// LOOP.event-message-texts-config ::= SEQUENCE SIZE 3..3 OF BACnetCharacterString
	/// </summary>
	[BACnetLabel("LOOP.event-message-texts-config")]
	public class BACnet_LoopEventMessageTextsConfig : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("LOOP.event-message-texts-config");
		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName,
					BACnet_CharacterString.AsnType,
					3)
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LoopEventMessageTextsConfig(this);
			}
		}
		
		public BACnet_LoopEventMessageTextsConfig()
			: this(AsnType)
		{
		}
		
		protected BACnet_LoopEventMessageTextsConfig(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		/// <summary>
		/// Reads one element by index, delegating to the base ArrayOf and casting the result to
		/// BACnet_CharacterString.
		/// </summary>
		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}
	}
}
