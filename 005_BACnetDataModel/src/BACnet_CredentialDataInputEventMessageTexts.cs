namespace BACnetDataModel
{
	/// <summary>
	/// Array of character strings for this property, built with a trailing argument of 3.
	/// </summary>
	public class BACnet_CredentialDataInputEventMessageTexts : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CREDENTIAL-DATA-INPUT.event-message-texts");

		public BACnet_CredentialDataInputEventMessageTexts() : 
				this(AsnType)
		{
		}

		protected BACnet_CredentialDataInputEventMessageTexts(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_CharacterString GetBACnetElement(uint aIndex)
		{
			return ((BACnet_CharacterString)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_CharacterString.AsnType, 3)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CredentialDataInputEventMessageTexts(this));
			}
		}
	}
}
