/*
 * Models a one-field sequence carrying original-authentication-mechanism as an unsigned 8-bit
 * value. TypeASN1 declares the field and acts as the factory for instances tied to it. AsnType is
 * the one shared descriptor behind the public constructor. The OriginalAuthenticationMechanism
 * property reads and writes the field through a typed Get/Set pair and the EnumChoice-based index
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-authentication-type
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-authentication-type");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The single field is added here, so it is index 0, which is the value
				// EnumChoice.OriginalAuthenticationMechanism carries.
				AddField ("original-authentication-mechanism", null, BACnet_Unsigned8.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType(this);
			}
		}

		public enum EnumChoice : uint
		{
			OriginalAuthenticationMechanism = 0
		}

		// Sequence/Choice element 'original-authentication-mechanism' Type= BACNET_UNSIGNED8
		[Category("BACnet")]
		[BACnetLabel("original-authentication-mechanism")]
		[PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED8")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_Unsigned8 OriginalAuthenticationMechanism
		{
			// The getter and setter go through the named methods, so the property grid and direct
			// callers both follow the same index path.
			get	{	return GetBACnetOriginalAuthenticationMechanism();    }
			set	{	SetBACnetOriginalAuthenticationMechanism(value);      }
		}

		public BACnet_Unsigned8 GetBACnetOriginalAuthenticationMechanism()
		{
			// The cast to BACnet_Unsigned8 depends on the field's declared type above. A mismatch
			// would throw InvalidCastException here.
			return (BACnet_Unsigned8)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType.EnumChoice.OriginalAuthenticationMechanism);
		}

		public void SetBACnetOriginalAuthenticationMechanism(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType.EnumChoice.OriginalAuthenticationMechanism, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Changes the existing element's value via SetValue rather than putting a new element
			// into the sequence.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType
} // End of namespace BACnetDataModel
