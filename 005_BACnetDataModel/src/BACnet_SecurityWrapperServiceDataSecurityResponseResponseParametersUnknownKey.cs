/*
 * Models a one-field sequence holding orignal-key as a BACnet_KeyIdentifier. TypeASN1 declares the
 * field and serves as a factory for instances tied to it. The static AsnType is the shared
 * descriptor that the public constructor passes to the base Sequence. The OrignalKey property
 * wraps a typed Get/Set pair that indexes the field through EnumChoice.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-key
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-key");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Declared first and alone, so it sits at index 0, which is the value of
				// EnumChoice.OrignalKey.
				AddField ("orignal-key", null, BACnet_KeyIdentifier.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey(this);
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
			// The cast matches the BACnet_KeyIdentifier.AsnType given to the field and would throw
			// InvalidCastException if the two diverged.
			return (BACnet_KeyIdentifier)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey.EnumChoice.OrignalKey);
		}

		public void SetBACnetOrignalKey(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey.EnumChoice.OrignalKey, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Casts the enum through uint to int for the base index, then sets the value on the
			// element found there instead of replacing it.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey
} // End of namespace BACnetDataModel
