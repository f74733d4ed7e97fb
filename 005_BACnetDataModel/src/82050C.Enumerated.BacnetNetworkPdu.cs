/*
 * Defines the security response codes 0 through 20 twice, as a C# enum for typed code and as
 * name/number pairs registered on the ASN.1 descriptor, so both lists must be kept in step.
 * GetEnumValue reads the stored unsigned number and casts it to the enum, while SetValue turns an
 * enum argument into its uint number and hands anything else to the base class.
 */
namespace BACnetDataModel
{
	public class BACnet_SecurityResponseCode : BACnet_Enumerated
	{
		/// <summary>
		/// Casting a uint to this enum does no range check, so a stored 25 would come back from
		/// GetEnumValue as (EnumChoice)25.
		/// </summary>
		public enum EnumChoice : uint
		{
			Success = 0,
			AccessDenied = 1,
			BadDestinationAddress = 2,
			BadSignature = 3,
			BadSourceAddress = 4,
			BadTimestamp = 5,
			CannotUseKey = 6,
			CannotVerifyMessageId = 7,
			CorrectKeyRevision = 8,
			DestinationDeviceIdRequired = 9,
			DuplicateMessage = 10,
			EncryptionNotConfigured = 11,
			EncryptionRequired = 12,
			SourceSecurityRequired = 13,
			FunctionNotConfigured = 14,
			IncorrectKey = 15,
			UnknownAuthenticationType = 16,
			UnknownEncryptionAlgorithm = 17,
			UnknownKey = 18,
			UnknownKeyRevision = 19,
			UnknownSourceMessage = 20,
		}


		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{

			// constructor specifies parameters that identify this ASN.1 element
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				AddValue("success", (uint) 0);
				AddValue("access-denied", (uint) 1);
				AddValue("bad-destination-address", (uint) 2);
				AddValue("bad-signature", (uint) 3);
				AddValue("bad-source-address", (uint) 4);
				AddValue("bad-timestamp", (uint) 5);
				AddValue("cannot-use-key", (uint) 6);
				AddValue("cannot-verify-message-id", (uint) 7);
				AddValue("correct-key-revision", (uint) 8);
				AddValue("destination-device-id-required", (uint) 9);
				AddValue("duplicate-message", (uint) 10);
				AddValue("encryption-not-configured", (uint) 11);
				AddValue("encryption-required", (uint) 12);
				AddValue("source-security-required", (uint) 13);
				AddValue("function-not-configured", (uint) 14);
				AddValue("incorrect-key", (uint) 15);
				AddValue("unknown-authentication-type", (uint) 16);
				AddValue("unknown-encryption-algorithm", (uint) 17);
				AddValue("unknown-key", (uint) 18);
				AddValue("unknown-key-revision", (uint) 19);
				AddValue("unknown-source-message", (uint) 20);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityResponseCode(this);
			}

		}; // end TypeASN1 class


		/// <summary>
		/// Created once and shared by every instance made with the parameterless constructor.
		/// </summary>
		public static BACnet_SecurityResponseCode.TypeASN1 AsnType = new BACnet_SecurityResponseCode.TypeASN1("BACnetSecurityResponseCode");


		// constructor
		public BACnet_SecurityResponseCode()
			: this(AsnType)
		{
		}

		public BACnet_SecurityResponseCode(object securityResp)
			: this()
		{
			// Goes through the overridden SetValue, so new
			// BACnet_SecurityResponseCode(EnumChoice.BadSignature) stores 3.
			SetValue(securityResp);
		}

		protected BACnet_SecurityResponseCode(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		public EnumChoice? GetEnumValue()
		{
			uint? r = GetUInt32Value();
			// A missing value stays null instead of becoming Success.
			return r == null ? (EnumChoice?) null : (EnumChoice?) r;
		}
		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice r = (EnumChoice) aObject;
				// The enum is unboxed first and then converted, for example DuplicateMessage
				// becomes 10.
				SetValue((uint) r);
			} else {
				base.SetValue(aObject);
			}
		}

	} // end Enumerated class.
} // end namespace.
