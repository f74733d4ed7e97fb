/*
 * Models a choice among six security-response parameter alternatives on top of the base Choice,
 * each alternative being its own nested type. The nested TypeASN1 registers the alternatives in
 * order with context tags 5, 15, 16, 17, 18 and 19, and EnumChoice numbers them 0 to 5 in that
 * same order. An alternative's index therefore differs from its tag: incorrect-key is index 1 but
 * tag 15. Reads call InternalGetSetIndexValue with false. The parameterless SetBACnet methods make
 * the same call with true and return the typed alternative, while the Object overloads pass a
 * value to base.SetIndexValue.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BACnetDataModel
{
	// INDEX PropertyGrid CUSTOM_CAST M57
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters : Choice
	{
		// INDEX PropertyGrid CUSTOM_CAST_TYPE_DEF M57_CUSTOM_CAST_TYPE_DEF A
		// INDEX BACnetParametersTypeCast CUSTOM_CAST_TYPE_DEF M57_CUSTOM_CAST_TYPE_DEF A
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Bad_Timestamp_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Bad_Timestamp_Item
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Incorrect_Key_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Incorrect_Key_Item
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Unknown_Authentication_Type_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Unknown_Authentication_Type_Item
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Unknown_Encryption_Algorithm_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Unknown_Encryption_Algorithm_Item
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Unknown_Key_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Unknown_Key_Item
		// INDEX PropertyGrid M57_CUSTOM_CAST_TYPE_DEF Unknown_Key_Revision_Item
		// INDEX BACnetParametersTypeCast M57_CUSTOM_CAST_TYPE_DEF Unknown_Key_Revision_Item
		// CHOICE M60
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters()
			:this(AsnType)
		{
		}
		// CHOICE M63
		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters(TypeASN1 aTypeASN1)
			:base(aTypeASN1)
		{
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("bad-timestamp")]
		[BACnetTag(5)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_BAD_TIMESTAMP")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp BadTimestamp
		{
			// Unlike the sequence types, these properties carry no Category, PropertyOrder or
			// DefaultValue. The BACnetTag value mirrors the tag 5 that AddField gives
			// bad-timestamp.
			get
			{
				// There is no backing field, so each read returns whatever the base Choice yields
				// for index 0 through GetIndexValue.
				return GetBACnetBadTimestamp();
			}
			set
			{
				// Routes through the Object overload, so assigning the property reaches
				// base.SetIndexValue rather than the parameterless SetBACnetBadTimestamp.
				SetBACnetBadTimestamp(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("incorrect-key")]
		[BACnetTag(15)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_INCORRECT_KEY")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey IncorrectKey
		{
			get
			{
				return GetBACnetIncorrectKey();
			}
			set
			{
				SetBACnetIncorrectKey(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("unknown-authentication-type")]
		[BACnetTag(16)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_UNKNOWN_AUTHENTICATION_TYPE")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType UnknownAuthenticationType
		{
			get
			{
				return GetBACnetUnknownAuthenticationType();
			}
			set
			{
				SetBACnetUnknownAuthenticationType(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("unknown-encryption-algorithm")]
		[BACnetTag(17)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_UNKNOWN_ENCRYPTION_ALGORITHM")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm UnknownEncryptionAlgorithm
		{
			get
			{
				return GetBACnetUnknownEncryptionAlgorithm();
			}
			set
			{
				SetBACnetUnknownEncryptionAlgorithm(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("unknown-key")]
		[BACnetTag(18)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_UNKNOWN_KEY")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey UnknownKey
		{
			get
			{
				return GetBACnetUnknownKey();
			}
			set
			{
				SetBACnetUnknownKey(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M89
		[BACnetLabel("unknown-key-revision")]
		[BACnetTag(19)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS_UNKNOWN_KEY_REVISION")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision UnknownKeyRevision
		{
			get
			{
				return GetBACnetUnknownKeyRevision();
			}
			set
			{
				SetBACnetUnknownKeyRevision(value);
			}
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp GetBACnetBadTimestamp()
		{
			// GetIndexValue passes false to InternalGetSetIndexValue, the opposite flag from the
			// parameterless setters. The result is cast to the bad-timestamp type registered at
			// index 0.
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp)GetIndexValue(EnumChoice.BadTimestamp);
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey GetBACnetIncorrectKey()
		{
			// EnumChoice.IncorrectKey is 1, so this reads the second registered alternative, the
			// one AddField tags 15. The enum value is the index, not the tag.
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey)GetIndexValue(EnumChoice.IncorrectKey);
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType GetBACnetUnknownAuthenticationType()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType)GetIndexValue(EnumChoice.UnknownAuthenticationType);
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm GetBACnetUnknownEncryptionAlgorithm()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm)GetIndexValue(EnumChoice.UnknownEncryptionAlgorithm);
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey GetBACnetUnknownKey()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey)GetIndexValue(EnumChoice.UnknownKey);
		}
		// CHOICE-E53 M95
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision GetBACnetUnknownKeyRevision()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision)GetIndexValue(EnumChoice.UnknownKeyRevision);
		}
		// CHOICE-S69 M123
		// INDEX M126
		public enum EnumChoice
		{
			/// <summary>
			/// The values are list positions in AddField order, not BACnet tags. Only the position
			/// reaches the base class, so reordering either list without the other would pair names
			/// with the wrong alternative.
			/// </summary>
			BadTimestamp = 0,
			IncorrectKey = 1,
			UnknownAuthenticationType = 2,
			UnknownEncryptionAlgorithm = 3,
			UnknownKey = 4,
			UnknownKeyRevision = 5
		}
		// INDEX-PARENT-GETINDEXVALUE M138
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The false flag is the only difference from the single-argument SetIndexValue, which
			// makes the same base call with true.
			return InternalGetSetIndexValue((int)aIndex, false);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp SetBACnetBadTimestamp()
		{
			// Calls the single-argument SetIndexValue, which is InternalGetSetIndexValue(0, true),
			// and returns the object the base class hands back, cast to the bad-timestamp type.
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp)SetIndexValue(EnumChoice.BadTimestamp);
		}
		// CHOICE-S73 M156
		public void SetBACnetBadTimestamp(Object aValue)
		{
			// This overload returns nothing, and the value goes to base.SetIndexValue instead of
			// the InternalGetSetIndexValue path used by the parameterless form.
			SetIndexValue(EnumChoice.BadTimestamp, aValue);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey SetBACnetIncorrectKey()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey)SetIndexValue(EnumChoice.IncorrectKey);
		}
		// CHOICE-S73 M156
		public void SetBACnetIncorrectKey(Object aValue)
		{
			SetIndexValue(EnumChoice.IncorrectKey, aValue);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType SetBACnetUnknownAuthenticationType()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType)SetIndexValue(EnumChoice.UnknownAuthenticationType);
		}
		// CHOICE-S73 M156
		public void SetBACnetUnknownAuthenticationType(Object aValue)
		{
			SetIndexValue(EnumChoice.UnknownAuthenticationType, aValue);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm SetBACnetUnknownEncryptionAlgorithm()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm)SetIndexValue(EnumChoice.UnknownEncryptionAlgorithm);
		}
		// CHOICE-S73 M156
		public void SetBACnetUnknownEncryptionAlgorithm(Object aValue)
		{
			SetIndexValue(EnumChoice.UnknownEncryptionAlgorithm, aValue);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey SetBACnetUnknownKey()
		{
			// Trace: EnumChoice.UnknownKey is 4, so this becomes InternalGetSetIndexValue(4,
			// true). That is the fifth alternative, registered as unknown-key with tag 18, and the
			// result is cast to the unknown-key type.
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey)SetIndexValue(EnumChoice.UnknownKey);
		}
		// CHOICE-S73 M156
		public void SetBACnetUnknownKey(Object aValue)
		{
			SetIndexValue(EnumChoice.UnknownKey, aValue);
		}
		// CHOICE-E66 M154
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision SetBACnetUnknownKeyRevision()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision)SetIndexValue(EnumChoice.UnknownKeyRevision);
		}
		// CHOICE-S73 M156
		public void SetBACnetUnknownKeyRevision(Object aValue)
		{
			SetIndexValue(EnumChoice.UnknownKeyRevision, aValue);
		}
		// INDEX-PARENT-SETINDEXVALUE M164
		public ObjectASN1 SetIndexValue(EnumChoice aIndex)
		{
			// The enum is cast to int and passed with true. Callers get back a plain ObjectASN1,
			// which the typed SetBACnet methods then downcast.
			return InternalGetSetIndexValue((int)aIndex, true);
		}
		// INDEX-PARENT-SETINDEXVALUE M164
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Unlike the sequence types, which fetch the element and call its SetValue, this
			// overload leaves the whole write to the Choice base class's SetIndexValue, with the
			// index passed as an int.
			base.SetIndexValue((int)aIndex, aValue);
		}
		// TYPE: Definition M72
		// ID_TEXT = 'BACnetSecurityWrapper.service-data.security-response.response-parameters'
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters");
		// TYPE: Definition M78
		public class TypeASN1
		:Choice.TypeASN1
		{
			// AsnType M83
			public TypeASN1(String aClassName)
			:base(aClassName)
			{
				// CHOICE M86
				AddField("bad-timestamp", 5, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp.AsnType);
				// CHOICE M86
				AddField("incorrect-key", 15, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersIncorrectKey.AsnType);
				// CHOICE M86
				AddField("unknown-authentication-type", 16, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownAuthenticationType.AsnType);
				// CHOICE M86
				AddField("unknown-encryption-algorithm", 17, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownEncryptionAlgorithm.AsnType);
				// CHOICE M86
				AddField("unknown-key", 18, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKey.AsnType);
				// CHOICE M86
				AddField("unknown-key-revision", 19, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision.AsnType);
			} // TypeASN1   
		  // ASTYPE DEF M105
			public override ObjectASN1 NewObjectASN1()
			{
				// Builds instances through the protected constructor with this descriptor, which
				// is what the public constructor does with the shared AsnType.
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters(this);
			}
		} // TypeASN1   
	} // BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters 
}
