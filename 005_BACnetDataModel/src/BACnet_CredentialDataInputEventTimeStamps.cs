namespace BACnetDataModel
{
	/// <summary>
	/// Array of time stamps, built with a trailing argument of 3.
	/// </summary>
	public class BACnet_CredentialDataInputEventTimeStamps : ArrayOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("CREDENTIAL-DATA-INPUT.event-time-stamps");

		public BACnet_CredentialDataInputEventTimeStamps() : 
				this(AsnType)
		{
		}

		protected BACnet_CredentialDataInputEventTimeStamps(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_TimeStamp GetBACnetElement(uint aIndex)
		{
			return ((BACnet_TimeStamp)(object)GetIndexValue((uint?)aIndex));
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			public TypeASN1(string aClassName) : 
					base(aClassName, BACnet_TimeStamp.AsnType, 3)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_CredentialDataInputEventTimeStamps(this));
			}
		}
	}
}
