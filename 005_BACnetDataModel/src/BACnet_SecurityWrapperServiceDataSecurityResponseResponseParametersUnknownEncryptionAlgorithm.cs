/*
 * Models a one-field sequence whose orignal-key field holds a BACnet_KeyIdentifier. TypeASN1
 * declares that field and creates instances bound to itself. AsnType, built once, is the
 * descriptor the public constructor hands to the base Sequence. The OrignalKey property delegates
 * to a typed Get/Set pair that reaches the field through EnumChoice and the index helpers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-encryption-algorithm
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		/// <summary>
		/// Initializing this reads BACnet_KeyIdentifier.AsnType in the descriptor constructor, so
		/// that type's static descriptor exists before this one.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-encryption-algorithm");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The only field, so index 0, in step with EnumChoice.OrignalKey.
				AddField ("orignal-key", null, BACnet_KeyIdentifier.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm(this);
			}
		}

		public enum EnumChoice : uint
		{
			OrignalKey = 0
		}

		// Sequence/Choice element 'orignal-key' Type= BACNET_KEY_IDENTIFIER
		[Category("BACnet")]
		[BACnetLabel("orignal-key")]
		[PropertyOrder(0)]
        [Description("BACnet Type = BACnet_KeyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_KeyIdentifier OrignalKey
		{
			get	{	return GetBACnetOrignalKey();    }
			set	{	SetBACnetOrignalKey(value);      }
		}

		public BACnet_KeyIdentifier GetBACnetOrignalKey()
		{
			// The cast to BACnet_KeyIdentifier holds because the field is declared with
			// BACnet_KeyIdentifier.AsnType.
			return (BACnet_KeyIdentifier)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm.EnumChoice.OrignalKey);
		}

		public void SetBACnetOrignalKey(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm.EnumChoice.OrignalKey, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The element held at the index is kept, and its SetValue receives aValue.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm
} // End of namespace BACnetDataModel
