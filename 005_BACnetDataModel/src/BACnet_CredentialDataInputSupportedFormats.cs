namespace BACnetDataModel
{
	/// <summary>
	/// Array of authentication factor formats, read back by index.
	/// </summary>
	public class BACnet_CredentialDataInputSupportedFormats : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CREDENTIAL-DATA-INPUT.supported-formats");

		public BACnet_CredentialDataInputSupportedFormats() : 
				this(AsnType)
		{
		}

		protected BACnet_CredentialDataInputSupportedFormats(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_AuthenticationFactorFormat GetBACnetElement(uint aIndex)
		{
			return ((BACnet_AuthenticationFactorFormat)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_AuthenticationFactorFormat.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CredentialDataInputSupportedFormats(this));
			}
		}
	}
}
