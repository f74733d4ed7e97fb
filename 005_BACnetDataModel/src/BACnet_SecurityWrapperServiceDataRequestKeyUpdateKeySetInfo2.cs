using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BACnetDataModel;

namespace BACnetDataModel
{
	// INDEX PropertyGrid CUSTOM_CAST M56
	public class BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2 : Sequence
	{
		// INDEX PropertyGrid CUSTOM_CAST_TYPE_DEF M56_CUSTOM_CAST_TYPE_DEF A
		// INDEX BACnetParametersTypeCast CUSTOM_CAST_TYPE_DEF M56_CUSTOM_CAST_TYPE_DEF A
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Key_Revision_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Key_Revision_Item
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Activation_Time_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Activation_Time_Item
		// INDEX PropertyGrid M56_CUSTOM_CAST_TYPE_DEF Expiration_Time_Item
		// INDEX BACnetParametersTypeCast M56_CUSTOM_CAST_TYPE_DEF Expiration_Time_Item
		// SEQUENCE M59
		public BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2()
			:this(AsnType)
		{
		}
		// SEQUENCE M62
		protected BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2(TypeASN1 aTypeASN1)
			:base(aTypeASN1)
		{
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("activation-time")]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_DateTime ActivationTime
		{
			get
			{
				return GetBACnetActivationTime();
			}
			set
			{
				SetBACnetActivationTime(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("expiration-time")]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_DateTime ExpirationTime
		{
			get
			{
				return GetBACnetExpirationTime();
			}
			set
			{
				SetBACnetExpirationTime(value);
			}
		}
		// PropertyGrid-CUSTOM_CAST-BACNET_VALUE_ACCESSOR M88
		[Category("BACnet")]
		[BACnetLabel("key-revision")]
		[PropertyOrder(0)]
		[Description("BACnet Type = UNSIGNED16")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Undefined")]
		public BACnet_Unsigned16 KeyRevision
		{
			get
			{
				return GetBACnetKeyRevision();
			}
			set
			{
				SetBACnetKeyRevision(value);
			}
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_DateTime GetBACnetActivationTime()
		{
			// The DateTime cast succeeds whether this is activation-time or expiration-time, so a
			// wrong index would go unnoticed.
			return (BACnet_DateTime)GetIndexValue(EnumChoice.ActivationTime);
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_DateTime GetBACnetExpirationTime()
		{
			return (BACnet_DateTime)GetIndexValue(EnumChoice.ExpirationTime);
		}
		// SEQUENCE-STD-E50 M86
		public BACnet_Unsigned16 GetBACnetKeyRevision()
		{
			return (BACnet_Unsigned16)GetIndexValue(EnumChoice.KeyRevision);
		}
		// SEQUENCE-INDEX-PARENT M109
		public enum EnumChoice : uint
		{
			/// <summary>
			/// This type has the same layout as KeySetInfo1 but its own type name, key-set-info2.
			/// Any change to the field order must be made in both classes and in each one's
			/// AddField list.
			/// </summary>
			KeyRevision = 0,
			ActivationTime = 1,
			ExpirationTime = 2
		}
		// SEQUENCE-INDEX-PARENT-GETINDEXVALUE M123
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The int position passed to the base sequence lookup must line up with the AddField
			// order below.
			return InternalGetIndexValue((int)aIndex);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetActivationTime(Object aValue)
		{
			SetIndexValue(EnumChoice.ActivationTime, aValue);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetExpirationTime(Object aValue)
		{
			SetIndexValue(EnumChoice.ExpirationTime, aValue);
		}
		// SEQUENCE-STD-E50 M139
		public void SetBACnetKeyRevision(Object aValue)
		{
			SetIndexValue(EnumChoice.KeyRevision, aValue);
		}
		// SEQUENCE-INDEX-PARENT-SETINDEXVALUE M151
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Writes into the existing field object instead of replacing it, so the declared field
			// type is kept.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		// TYPE: Definition M69
		// ID_TEXT = 'BACnetSecurityWrapper.service-data.request-key-update.key-set-info2'
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.request-key-update.key-set-info2");
		// TYPE: Definition M75
		public class TypeASN1
		:Sequence.TypeASN1
		{
			// AsnType M80
			public TypeASN1(String aClassName)
			:base(aClassName)
			{
				// SEQUENCE M83
				AddField("key-revision", null, BACnet_Unsigned16.AsnType, false);
				// SEQUENCE M83
				AddField("activation-time", null, BACnet_DateTime.AsnType, false);
				// SEQUENCE M83
				AddField("expiration-time", null, BACnet_DateTime.AsnType, false);
			} // TypeASN1   
		  // ASTYPE DEF M102
			public override ObjectASN1 NewObjectASN1()
			{
				// Called by the type descriptor to create this class for key-set-info2.
				return new BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2(this);
			}
		} // TypeASN1   
	} // BACnet_SecurityWrapperServiceDataRequestKeyUpdateKeySetInfo2 
}
