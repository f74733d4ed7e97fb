/*
 * Models the second key-set entry with the same four fields as the key-set1 class: key-set-id,
 * key-set-info, key-ids and key-set-clear-before-update. Its key-ids field uses its own list type
 * for key-set2. The static AsnType registers the fields, with only key-ids optional, and creates
 * instances through NewObjectASN1. Properties go through GetBACnet/SetBACnet methods and the
 * enum-indexed GetIndexValue and SetIndexValue, which resolve each field by position in the base
 * Sequence.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2 : Sequence
	{
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2() :
			this(AsnType)
		{
		}
		protected BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		/// <summary>
		/// The TypeASN1 constructor reads BACnet_Unsigned, BACnet_Boolean and the key-set2 KeyIds
		/// AsnType, so initialising this initialises those classes first.
		/// </summary>
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.update-key-set.key-set2");

		public new class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName)
			{
				// The calls fix positions 0 to 3, which EnumChoice must mirror. The true passed
				// for key-ids is the only optional flag here, consistent with BACnetOptional and
				// the starred display name on KeyIds.
				AddField("key-set-id", null, BACnet_Unsigned.AsnType, false);
				AddField("key-set-info", null, BACnet_Boolean.AsnType, false);
				AddField("key-ids", null, BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds.AsnType, true);
				AddField("key-set-clear-before-update", null, BACnet_Boolean.AsnType, false);
			}

			/// <summary>
			/// Returns the concrete key-set2 class, so the created object has the typed accessors.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2(this);
			}
		}

		#region Public Methods		
		/// <summary>
		/// For example KeySetClearBeforeUpdate converts to 3, the last registered field.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(Convert.ToInt32(aIndex));
		}
		/// <summary>
		/// Passes aValue to SetValue of the field object already at that position, without
		/// replacing it, so the field type decides which values are valid.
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
		/// PropertyOrder gives the field position (2 here), while the declaration order of
		/// properties differs from it.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-ids")]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("KeyIds*")]		
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_KEY_SET_KEY_SET2_KEY_IDS")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds KeyIds
		{
			get
			{
				return GetBACnetKeyIds();
			}
			set
			{
				SetBACnetKeyIds((BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds)(value));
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
		/// The cast throws InvalidCastException if position 2 does not hold the key-set2 KeyIds
		/// list.
		/// </summary>
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds GetBACnetKeyIds()
		{
			return (BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds)(GetIndexValue(EnumChoice.KeyIds));
		}
		public BACnet_Boolean GetBACnetKeySetClearBeforeUpdate()
		{
			return (BACnet_Boolean)(GetIndexValue(EnumChoice.KeySetClearBeforeUpdate));
		}
		/// <summary>
		/// Returns the BACnet_Unsigned object at position 0 rather than a number.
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
		/// Accepts object, so only the property's cast or the field's SetValue restricts what is
		/// passed.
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
