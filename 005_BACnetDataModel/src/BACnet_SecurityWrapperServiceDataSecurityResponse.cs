/*
 * Holds a sequence of four fields (response code, original message id, original timestamp and
 * response parameters), each stored in the base Sequence at a fixed index. The nested TypeASN1
 * registers the fields in that index order, and the EnumChoice values name those same indexes.
 * Every typed getter and setter funnels through GetIndexValue or SetIndexValue, which cast the
 * enum to int for the base lookup. The shared static AsnType is the descriptor that the public
 * constructor hands to each instance, and its NewObjectASN1 builds new instances from that same
 * descriptor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BACnetDataModel;

namespace BACnetDataModel
{
	// INDEX PropertyGrid CUSTOM_CAST M56
	public class BACnet_SecurityWrapperServiceDataSecurityResponse : Sequence
	{
		// INDEX PropertyGrid CUSTOM_CAST_TYPE_DEF M56_CUSTOM_CAST_TYPE_DEF A
		// INDEX BACnetParametersTypeCast CUSTOM_CAST_TYPE_DEF M56_CUSTOM_CAST_TYPE_DEF A
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Response_Code_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Response_Code_Item
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Original_Message_Id_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Original_Message_Id_Item
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Original_Timestamp_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Original_Timestamp_Item
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Response_Parameters_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Response_Parameters_Item
		// SEQUENCE M59
		public BACnet_SecurityWrapperServiceDataSecurityResponse()
			:this(AsnType)
		{
		}
		// SEQUENCE M62
		protected BACnet_SecurityWrapperServiceDataSecurityResponse(TypeASN1 aTypeASN1)
			:base(aTypeASN1)
		{
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("original-message-id")]
		[PropertyOrder(1)]
		[Description("BACnet Type = UNSIGNED32")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_Unsigned32 OriginalMessageId
		{
			get
			{
				// The property has no backing field, so every read goes to the element the
				// sequence holds at index 1.
				return GetBACnetOriginalMessageId();
			}
			set
			{
				// The value widens to Object here because the setter chain takes Object all the
				// way down to the element's SetValue.
				SetBACnetOriginalMessageId(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("original-timestamp")]
		[PropertyOrder(2)]
		[Description("BACnet Type = UNSIGNED32")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_Unsigned32 OriginalTimestamp
		{
			get
			{
				return GetBACnetOriginalTimestamp();
			}
			set
			{
				SetBACnetOriginalTimestamp(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("response-code")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACNET_SECURITY_RESPONSE_CODE")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_SecurityResponseCode ResponseCode
		{
			// Declared third but shown first in the grid, because PropertyOrder(0) matches its
			// index 0 in the field list.
			get
			{
				return GetBACnetResponseCode();
			}
			set
			{
				SetBACnetResponseCode(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("response-parameters")]
		[PropertyOrder(3)]
		[Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_SECURITY_RESPONSE_RESPONSE_PARAMETERS")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters ResponseParameters
		{
			get
			{
				return GetBACnetResponseParameters();
			}
			set
			{
				SetBACnetResponseParameters(value);
			}
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_Unsigned32 GetBACnetOriginalMessageId()
		{
			return (BACnet_Unsigned32)GetIndexValue(EnumChoice.OriginalMessageId);
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_Unsigned32 GetBACnetOriginalTimestamp()
		{
			return (BACnet_Unsigned32)GetIndexValue(EnumChoice.OriginalTimestamp);
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_SecurityResponseCode GetBACnetResponseCode()
		{
			// The cast relies on index 0 holding the response-code element that the TypeASN1
			// constructor registers first, so EnumChoice and the AddField order must stay in step
			// for these casts to hit the right field.
			return (BACnet_SecurityResponseCode)GetIndexValue(EnumChoice.ResponseCode);
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters GetBACnetResponseParameters()
		{
			return (BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters)GetIndexValue(EnumChoice.ResponseParameters);
		}
		// SEQUENCE-INDEX-PARENT M109
		public enum EnumChoice : uint
		{
			/// <summary>
			/// Each value equals the position of the matching AddField call in TypeASN1, because
			/// GetIndexValue and SetIndexValue pass the number straight through as the field index:
			/// ResponseCode 0 is the first field added and ResponseParameters 3 is the fourth.
			/// </summary>
			ResponseCode = 0,
			OriginalMessageId = 1,
			OriginalTimestamp = 2,
			ResponseParameters = 3
		}
		// SEQUENCE-INDEX-PARENT-GETINDEXVALUE M123
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The uint enum is cast to int for the base lookup, and the values 0 to 3 fit without
			// change.
			return InternalGetIndexValue((int)aIndex);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetOriginalMessageId(Object aValue)
		{
			SetIndexValue(EnumChoice.OriginalMessageId, aValue);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetOriginalTimestamp(Object aValue)
		{
			SetIndexValue(EnumChoice.OriginalTimestamp, aValue);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetResponseCode(Object aValue)
		{
			SetIndexValue(EnumChoice.ResponseCode, aValue);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetResponseParameters(Object aValue)
		{
			SetIndexValue(EnumChoice.ResponseParameters, aValue);
		}
		// SEQUENCE-INDEX-PARENT-SETINDEXVALUE M151
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// A write goes through the element already held at that index: the element is fetched
			// with InternalGetIndexValue and given aValue through its SetValue, so this method
			// does not put aValue into the slot itself.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		// TYPE: Definition M69
		// ID_TEXT = 'BACnetSecurityWrapper.service-data.security-response'
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response");
		// TYPE: Definition M75
		public class TypeASN1
		:Sequence.TypeASN1
		{
			// AsnType M80
			public TypeASN1(String aClassName)
			:base(aClassName)
			{
				// SEQUENCE M83
				AddField("response-code", null, BACnet_SecurityResponseCode.AsnType, false);
				// SEQUENCE M83
				AddField("original-message-id", null, BACnet_Unsigned32.AsnType, false);
				// SEQUENCE M83
				AddField("original-timestamp", null, BACnet_Unsigned32.AsnType, false);
				// SEQUENCE M83
				AddField("response-parameters", null, BACnet_SecurityWrapperServiceDataSecurityResponseResponseParameters.AsnType, false);
			} // TypeASN1   
		  // ASTYPE DEF M102
			public override ObjectASN1 NewObjectASN1()
			{
				// Passes this descriptor to the protected constructor, so objects built from the
				// descriptor carry the same field layout as objects made with the public
				// constructor.
				return new BACnet_SecurityWrapperServiceDataSecurityResponse(this);
			}
		} // TypeASN1   
	} // BACnet_SecurityWrapperServiceDataSecurityResponse 
}
