namespace BACnetDataModel
{
	/// <summary>
	/// Array of unsigned values, read back by index.
	/// </summary>
	public class BACnet_CredentialDataInputSupportedFormatClasses : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CREDENTIAL-DATA-INPUT.supported-format-classes");

		public BACnet_CredentialDataInputSupportedFormatClasses() : 
				this(AsnType)
		{
		}

		protected BACnet_CredentialDataInputSupportedFormatClasses(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_Unsigned GetBACnetElement(uint aIndex)
		{
			return ((BACnet_Unsigned)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_Unsigned.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CredentialDataInputSupportedFormatClasses(this));
			}
		}
	}
}
