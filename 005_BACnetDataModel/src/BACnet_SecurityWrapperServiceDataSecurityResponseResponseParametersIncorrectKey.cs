/*
 * Models a one-field sequence whose known-keys field is itself a list of key identifiers. TypeASN1
 * declares that field with the list type's shared descriptor and creates instances bound to
 * itself. AsnType is the descriptor the public constructor uses. Reading KnownKeys returns the
 * list object held in the field, and individual keys are then reached through that object's own
 * GetBACnetElement.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.incorrect-key
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		/// <summary>
		/// Built once during type initialization. Its constructor reads the known-keys list type's
		/// AsnType, so that type's static descriptor gets initialized first.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.incorrect-key");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The single field sits at index 0, matching EnumChoice.KnownKeys.
				AddField ("known-keys", null, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey(this);
			}
		}

		public enum EnumChoice : uint
		{
			KnownKeys = 0
		}

		// Sequence/Choice element 'known-keys' Type= BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_INCORRECT_KEY_KNOWN_KEYS
		[Category("BACnet")]
		[BACnetLabel("known-keys")]
		[PropertyOrder(0)]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_INCORRECT_KEY_KNOWN_KEYS")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys KnownKeys
		{
			get	{	return GetBACnetKnownKeys();    }
			set	{	SetBACnetKnownKeys(value);      }
		}

		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys GetBACnetKnownKeys()
		{
			// The cast needs the stored element to be the known-keys list type, which holds as
			// long as the field is declared with that type's AsnType above.
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKeyKnownKeys)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey.EnumChoice.KnownKeys);
		}

		public void SetBACnetKnownKeys(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey.EnumChoice.KnownKeys, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Passes aValue to the existing element's SetValue, so the list element held in the
			// field stays in place.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey
} // End of namespace BACnetDataModel
