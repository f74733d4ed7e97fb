/*
 * Models a BACnet GROUP object as a typed layer over AbstractObject's indexed property storage.
 * The nested TypeASN1 registers the object's fields, each with its tag, element type and whether
 * it is optional, and one static AsnType instance serves as the descriptor for GROUP. Each public
 * property carries property-grid attributes and delegates to a GetBACnet/SetBACnet pair. That pair
 * reads or writes the base-class slot keyed by a BACnet_PropertyIdentifier choice.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_Group : AbstractObject
	{
		/// <summary>
		/// Protected, so a GROUP can only be built from within this class or a subclass, which must
		/// pass in a type descriptor.
		/// </summary>
		protected BACnet_Group(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : AbstractObject.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The tags given here (28, 53, 85, 168) match the BACnetTag attributes on the
				// corresponding properties below, so a change to one must be made to the other.
				AddField("description", 28u, BACnet_CharacterString.AsnType, aOptional: true);
				// Members and present value are added without aOptional, so they count as
				// required fields of a GROUP.
				AddField("list-of-group-members", 53u, BACnet_GroupListOfGroupMembers.AsnType);
				AddField("present-value", 85u, BACnet_GroupPresentValue.AsnType);
				AddField("profile-name", 168u, BACnet_CharacterString.AsnType, aOptional: true);
			}
		}

		/// <summary>
		/// Created once and shared, so every GROUP refers to this same descriptor under the class
		/// name "GROUP".
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GROUP");

		[Category("BACnet")]
		[BACnetLabel("description")]
		[BACnetTag(28u)]
		[BACnetOptional(true)]
		[DisplayName("Description*")]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			get
			{
				return GetBACnetDescription();
			}
			set
			{
				SetBACnetDescription(value);
			}
		}

		[Category("BACnet")]
		[BACnetLabel("list-of-group-members")]
		[BACnetTag(53u)]
		[PropertyOrder(5)]
		[Description("BACnet Type = BACnet_Group_list_of_group_members")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_GroupListOfGroupMembers ListOfGroupMembers
		{
			get
			{
				return GetBACnetListOfGroupMembers();
			}
			set
			{
				SetBACnetListOfGroupMembers(value);
			}
		}

		[Category("BACnet")]
		[BACnetLabel("present-value")]
		[BACnetTag(85u)]
		[PropertyOrder(6)]
		[Description("BACnet Type = BACnet_Group_present_value")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_GroupPresentValue PresentValue
		{
			get
			{
				return GetBACnetPresentValue();
			}
			set
			{
				SetBACnetPresentValue(value);
			}
		}

		[Category("BACnet")]
		[BACnetLabel("profile-name")]
		[BACnetTag(168u)]
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(7)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			get
			{
				return GetBACnetProfileName();
			}
			set
			{
				SetBACnetProfileName(value);
			}
		}

		public BACnet_CharacterString GetBACnetDescription()
		{
			// Casting through object makes this a runtime check: a stored value of another type
			// throws InvalidCastException, while null comes back as null.
			return (BACnet_CharacterString)(object)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		public BACnet_GroupListOfGroupMembers GetBACnetListOfGroupMembers()
		{
			return (BACnet_GroupListOfGroupMembers)(object)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfGroupMembers);
		}

		public BACnet_GroupPresentValue GetBACnetPresentValue()
		{
			return (BACnet_GroupPresentValue)(object)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
		}

		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString)(object)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}

		/// <summary>
		/// This method puts no type constraint on aValue, so whatever SetIndexValue accepts decides
		/// what can be stored.
		/// </summary>
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		public void SetBACnetListOfGroupMembers(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfGroupMembers, aValue);
		}

		public void SetBACnetPresentValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
		}

		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}
	}
}
