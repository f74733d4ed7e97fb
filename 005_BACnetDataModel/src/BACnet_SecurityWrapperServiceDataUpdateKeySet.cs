/*
 * Models a four-field ASN.1 sequence holding two nested key-set sequences and two BACnet_Boolean
 * flags, more-update-key-set-follow and remove-keys-instead-add-keys. The static AsnType
 * descriptor registers the fields once and creates instances through NewObjectASN1. Typed
 * properties call GetBACnet and SetBACnet methods, which pass through the enum-indexed
 * GetIndexValue and SetIndexValue to the base Sequence. Each access is therefore resolved by field
 * position 0 to 3. None of the four fields is registered as optional.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataUpdateKeySet : Sequence
	{
		/// <summary>
		/// Uses the shared AsnType, so instances made with new have the same field list as those
		/// made by its NewObjectASN1.
		/// </summary>
		public BACnet_SecurityWrapperServiceDataUpdateKeySet() :
			this(AsnType)
		{
		}
		protected BACnet_SecurityWrapperServiceDataUpdateKeySet(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		/// <summary>
		/// Initialising this runs the TypeASN1 constructor, which reads the AsnType of both key-set
		/// classes and of BACnet_Boolean, so their static fields are set up before this one is
		/// complete.
		/// </summary>
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.update-key-set");

		public new class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName)
			{
				// Registration order defines positions 0 to 3 and must stay in step with
				// EnumChoice. Both flags use the same BACnet_Boolean descriptor, so they are
				// separate fields told apart only by position.
				AddField("key-set1", null, BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1.AsnType, false);
				AddField("key-set2", null, BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2.AsnType, false);
				AddField("more-update-key-set-follow", null, BACnet_Boolean.AsnType, false);
				AddField("remove-keys-instead-add-keys", null, BACnet_Boolean.AsnType, false);
			}

			/// <summary>
			/// Returns the concrete class, so code that creates objects from the descriptor gets
			/// the typed accessors.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataUpdateKeySet(this);
			}
		}

		#region Public Methods		
		/// <summary>
		/// Casts the enum through Convert.ToInt32; for example RemoveKeysInsteadAddKeys gives 3,
		/// the fourth registered field.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(Convert.ToInt32(aIndex));
		}
		/// <summary>
		/// Updates the existing field object through its SetValue instead of swapping the object,
		/// so the field type at that position decides what aValue may be.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			ObjectASN1 TempValue = InternalGetIndexValue(Convert.ToInt32(aIndex));
			TempValue.SetValue(aValue);
		}
		/// <summary>
		/// The values are field positions and must match the AddField order above.
		/// </summary>
		public enum EnumChoice : uint
		{
			KeySet1 = 0,
			KeySet2 = 1,
			MoreUpdateKeySetFollow = 2,
			RemoveKeysInsteadAddKeys = 3
		}
		
		#endregion
		#region Public Properties
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set1")]
		[PropertyOrder(0)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_KEY_SET_KEY_SET1")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1 KeySet1
		{
			get
			{
				return GetBACnetKeySet1();
			}
			set
			{
				SetBACnetKeySet1((BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("key-set2")]
		[PropertyOrder(1)]
		[System.ComponentModel.Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA_UPDATE_KEY_SET_KEY_SET2")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2 KeySet2
		{
			get
			{
				return GetBACnetKeySet2();
			}
			set
			{
				SetBACnetKeySet2((BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2)(value));
			}
		}
		/// <summary>
		/// Both boolean properties return the field objects themselves, not bool values; reading
		/// the flag means going through the returned BACnet_Boolean.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("more-update-key-set-follow")]
		[PropertyOrder(2)]
		[System.ComponentModel.Description("BACnet Type = BOOLEAN")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Boolean MoreUpdateKeySetFollow
		{
			get
			{
				return GetBACnetMoreUpdateKeySetFollow();
			}
			set
			{
				SetBACnetMoreUpdateKeySetFollow((BACnet_Boolean)(value));
			}
		}
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("remove-keys-instead-add-keys")]
		[PropertyOrder(3)]
		[System.ComponentModel.Description("BACnet Type = BOOLEAN")]		
		[System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.DefaultValueAttribute("Undefined")]		
		public BACnet_Boolean RemoveKeysInsteadAddKeys
		{
			get
			{
				return GetBACnetRemoveKeysInsteadAddKeys();
			}
			set
			{
				SetBACnetRemoveKeysInsteadAddKeys((BACnet_Boolean)(value));
			}
		}
		#endregion
		#region Public Methods
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1 GetBACnetKeySet1()
		{
			return (BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1)(GetIndexValue(EnumChoice.KeySet1));
		}
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2 GetBACnetKeySet2()
		{
			return (BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2)(GetIndexValue(EnumChoice.KeySet2));
		}
		/// <summary>
		/// Both flags share one type. If the two enum values here were swapped, the code would
		/// still compile and cast without error but would read the other flag.
		/// </summary>
		public BACnet_Boolean GetBACnetMoreUpdateKeySetFollow()
		{
			return (BACnet_Boolean)(GetIndexValue(EnumChoice.MoreUpdateKeySetFollow));
		}
		public BACnet_Boolean GetBACnetRemoveKeysInsteadAddKeys()
		{
			return (BACnet_Boolean)(GetIndexValue(EnumChoice.RemoveKeysInsteadAddKeys));
		}
		public void SetBACnetKeySet1(object aValue)
		{
			SetIndexValue(EnumChoice.KeySet1,aValue);
		}
		public void SetBACnetKeySet2(object aValue)
		{
			SetIndexValue(EnumChoice.KeySet2,aValue);
		}
		/// <summary>
		/// Accepts object, so a caller that skips the typed property is not limited to
		/// BACnet_Boolean; the field's SetValue decides.
		/// </summary>
		public void SetBACnetMoreUpdateKeySetFollow(object aValue)
		{
			SetIndexValue(EnumChoice.MoreUpdateKeySetFollow,aValue);
		}
		public void SetBACnetRemoveKeysInsteadAddKeys(object aValue)
		{
			SetIndexValue(EnumChoice.RemoveKeysInsteadAddKeys,aValue);
		}
		#endregion
	}
}
