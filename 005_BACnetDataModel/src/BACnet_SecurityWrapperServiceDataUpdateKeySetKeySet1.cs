/*
 * Models the first key-set entry as a four-field ASN.1 sequence: an unsigned key-set-id, a boolean
 * key-set-info, a list of key identifiers and a boolean key-set-clear-before-update. The static
 * AsnType registers the fields, with key-ids as the only optional one, and builds instances
 * through NewObjectASN1. Typed properties delegate to GetBACnet/SetBACnet methods. Those use the
 * enum-indexed GetIndexValue and SetIndexValue, which reach the base Sequence by field position.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1 : Sequence
	{
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1() :
			this(AsnType)
		{
		}
		protected BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		/// <summary>
		/// Initialising this also initialises BACnet_Unsigned, BACnet_Boolean and the KeyIds list
		/// class, whose AsnType values the TypeASN1 constructor reads.
		/// </summary>
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.update-key-set.key-set1");

		public new class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName)
			{
				// Order sets positions 0 to 3 used by EnumChoice. The true passed for key-ids is
				// the only optional flag in this list, and it matches the BACnetOptional attribute
				// and the starred display name on the KeyIds property.
				AddField("key-set-id", null, BACnet_Unsigned.AsnType, false);
				AddField("key-set-info", null, BACnet_Boolean.AsnType, false);
				AddField("key-ids", null, BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds.AsnType, true);
				AddField("key-set-clear-before-update", null, BACnet_Boolean.AsnType, false);
			}

			/// <summary>
			/// Returns this concrete class, so created objects carry the typed accessors.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1(this);
			}
		}

		#region Public Methods		
		/// <summary>
		/// For example KeyIds converts to 2 and fetches the third registered field.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(Convert.ToInt32(aIndex));
		}
		/// <summary>
		/// Changes the existing field object through its SetValue rather than swapping it, so the
		/// field type decides what aValue may be.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			ObjectASN1 TempValue = InternalGetIndexValue(Convert.ToInt32(aIndex));
			TempValue.SetValue(aValue);
		}
		public enum EnumChoice : uint
		{
			KeySetId = 0,
			KeySetInfo = 1,
			KeyIds = 2,
			KeySetClearBeforeUpdate = 3
		}
		
		#endregion
		#region Public Properties
		/// <summary>
		/// Properties are declared in a different order from the fields; PropertyOrder carries the
		/// field position (2 here) instead.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-ids")]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("KeyIds*")]		
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_KEY_SET_KEY_SET1_KEY_IDS")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds KeyIds
		{
			get
			{
				return GetBACnetKeyIds();
			}
			set
			{
				SetBACnetKeyIds((BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set-clear-before-update")]
		[PropertyOrder(3)]
		[System.ComponentModel.Description("BACnet Type = BOOLEAN")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Boolean KeySetClearBeforeUpdate
		{
			get
			{
				return GetBACnetKeySetClearBeforeUpdate();
			}
			set
			{
				SetBACnetKeySetClearBeforeUpdate((BACnet_Boolean)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set-id")]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = UNSIGNED")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Unsigned KeySetId
		{
			get
			{
				return GetBACnetKeySetId();
			}
			set
			{
				SetBACnetKeySetId((BACnet_Unsigned)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set-info")]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BOOLEAN")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Boolean KeySetInfo
		{
			get
			{
				return GetBACnetKeySetInfo();
			}
			set
			{
				SetBACnetKeySetInfo((BACnet_Boolean)(value));
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// The cast throws InvalidCastException if the object at position 2 is not a KeyIds list.
		/// </summary>
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds GetBACnetKeyIds()
		{
			return (BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds)(GetIndexValue(EnumChoice.KeyIds));
		}
		public BACnet_Boolean GetBACnetKeySetClearBeforeUpdate()
		{
			return (BACnet_Boolean)(GetIndexValue(EnumChoice.KeySetClearBeforeUpdate));
		}
		/// <summary>
		/// Returns the BACnet_Unsigned field object at position 0, not a number.
		/// </summary>
		public BACnet_Unsigned GetBACnetKeySetId()
		{
			return (BACnet_Unsigned)(GetIndexValue(EnumChoice.KeySetId));
		}
		public BACnet_Boolean GetBACnetKeySetInfo()
		{
			return (BACnet_Boolean)(GetIndexValue(EnumChoice.KeySetInfo));
		}
		public void SetBACnetKeyIds(object aValue)
		{
			SetIndexValue(EnumChoice.KeyIds,aValue);
		}
		public void SetBACnetKeySetClearBeforeUpdate(object aValue)
		{
			SetIndexValue(EnumChoice.KeySetClearBeforeUpdate,aValue);
		}
		/// <summary>
		/// Takes object, so type checking happens only in the property setter's cast or in the
		/// field's SetValue.
		/// </summary>
		public void SetBACnetKeySetId(object aValue)
		{
			SetIndexValue(EnumChoice.KeySetId,aValue);
		}
		public void SetBACnetKeySetInfo(object aValue)
		{
			SetIndexValue(EnumChoice.KeySetInfo,aValue);
		}
		#endregion
	}
}
