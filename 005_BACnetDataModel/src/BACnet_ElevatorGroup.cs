/*
 * Describes the BACnet Elevator Group object type. A shared descriptor registers ten properties,
 * each under a property identifier with a value descriptor and a flag. Typed accessors then read
 * and write those slots by the same identifiers through the inherited GetIndexValue and
 * SetIndexValue. Each grid-facing property forwards to a Get/Set pair, and that pair does the
 * casting and the forwarding. Three list-valued properties have their own collection classes
 * further down, each with a static descriptor that fixes the element type and a factory that
 * builds instances bound to that descriptor.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
	/// \addtogroup BACnet_ElevatorGroup BACnet_ElevatorGroup.cs
	/// @{
	/// Status = VALID. 7.5.1 Elevator Group Object Type
	public class BACnet_ElevatorGroup : AbstractObject
	{
		/// <summary>
		/// Single shared descriptor for the object type. Its constructor runs once, during type
		/// initialization, and reads the AsnType fields of the value classes, which makes those
		/// classes initialize first.
		/// </summary>
		public static readonly BACnet_ElevatorGroup.TypeASN1 AsnType = 
			new BACnet_ElevatorGroup.TypeASN1("ELEVATOR-GROUP");
		/// <summary>
		/// Field table for the object: each AddField call binds a name, a property identifier cast
		/// to uint, a value descriptor and a flag. The flag is true exactly for the properties
		/// marked BACnetOptional(true) below, and false for MachineRoomId, GroupId and
		/// GroupMembers.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Description, ProfileLocation and ProfileName all reuse the character-string
				// descriptor; only the property identifier tells these three slots apart.
				AddField("Description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
				AddField("MachineRoomId", (uint)BACnet_PropertyIdentifier.EnumChoice.MachineRoomId, BACnet_ObjectIdentifier.AsnType, false);
				AddField("GroupId", (uint)BACnet_PropertyIdentifier.EnumChoice.GroupId, BACnet_Unsigned8.AsnType, false);
				// GroupMembers and LandingCalls register the collection descriptors defined below
				// rather than an element descriptor, so each of these slots holds a whole list.
				AddField("GroupMembers", (uint)BACnet_PropertyIdentifier.EnumChoice.GroupMembers, BACnet_ElevatorGroupGroupMembers.AsnType, false);
				AddField("GroupMode", (uint)BACnet_PropertyIdentifier.EnumChoice.GroupMode, BACnet_LiftGroupMode.AsnType, true);
				AddField("LandingCalls", (uint)BACnet_PropertyIdentifier.EnumChoice.LandingCalls, BACnet_ElevatorGroupLandingCalls.AsnType, true);
				// LandingCallControl holds a single BACnet_LandingCallStatus, the same type that
				// LandingCalls holds a list of.
				AddField("LandingCallControl", (uint)BACnet_PropertyIdentifier.EnumChoice.LandingCallControl, BACnet_LandingCallStatus.AsnType, true);
				AddField("Tags", (uint)BACnet_PropertyIdentifier.EnumChoice.Tags, BACnet_ElevatorGroupTags.AsnType, true);
				AddField("ProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, BACnet_CharacterString.AsnType, true);
				AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
			}
			
			// AsnType should not define NewObjectASN1(), since this ASN1 should not be instantiable.
		}

		/// <summary>
		/// Only derived classes can call this. The parameter type means any descriptor passed in is
		/// this TypeASN1 or a subclass of it, so its construction has run the AddField calls above.
		/// </summary>
		protected BACnet_ElevatorGroup(TypeASN1 aTypeASN1) : base(aTypeASN1){}
		
		#region PropertyGridSupport
		
		/// <summary>
		/// Optional properties carry BACnetOptional(true) and an asterisk in DisplayName.
		/// RefreshProperties.All makes a property grid re-read every property after an edit, and
		/// PropertyOrder numbers these properties 4 to 13 in declaration order.
		/// </summary>
		[
			BACnetLabel("Description"),
			BACnetTag(28),
			BACnetOptional(true),
			PropertyOrder(4),
			System.ComponentModel.Description("BACnet Type = BACnet_CharacterString"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("Description*")
		]
		public BACnet_CharacterString Description 
		{
			get {   
				// Goes through the typed getter, so a slot holding the wrong type fails here with
				// the same cast error.
				return GetBACnetDescription();
			} 
			set { 
				// Passes the typed value on as object; the write itself is done by the inherited
				// SetIndexValue.
				SetBACnetDescription(value);
			}
		}

		/// <summary>
		/// Required property: it has no BACnetOptional attribute and no asterisk, matching the
		/// false flag given to AddField for MachineRoomId.
		/// </summary>
		[
			BACnetLabel("MachineRoomId"),
			BACnetTag(474),
			PropertyOrder(5),
			System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet")
		]
		public BACnet_ObjectIdentifier MachineRoomId 
		{
			get {   
				return GetBACnetMachineRoomId();
			} 
			set { 
				SetBACnetMachineRoomId(value);
			}
		}

		[
			BACnetLabel("GroupId"),
			BACnetTag(465),
			PropertyOrder(6),
			System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet")
		]
		public BACnet_Unsigned8 GroupId 
		{
			get {   
				return GetBACnetGroupId();
			} 
			set { 
				SetBACnetGroupId(value);
			}
		}

		/// <summary>
		/// Also required; the value is the group-members array class, not a single identifier.
		/// </summary>
		[
			BACnetLabel("GroupMembers"),
			BACnetTag(345),
			PropertyOrder(7),
			System.ComponentModel.Description("BACnet Type = BACnet_ElevatorGroupGroupMembers"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet")
		]
		public BACnet_ElevatorGroupGroupMembers GroupMembers 
		{
			get {   
				return GetBACnetGroupMembers();
			} 
			set { 
				SetBACnetGroupMembers(value);
			}
		}

		[
			BACnetLabel("GroupMode"),
			BACnetTag(467),
			BACnetOptional(true),
			PropertyOrder(8),
			System.ComponentModel.Description("BACnet Type = BACnet_LiftGroupMode"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("GroupMode*")
		]
		public BACnet_LiftGroupMode GroupMode 
		{
			get {   
				return GetBACnetGroupMode();
			} 
			set { 
				SetBACnetGroupMode(value);
			}
		}

		[
			BACnetLabel("LandingCalls"),
			BACnetTag(470),
			BACnetOptional(true),
			PropertyOrder(9),
			System.ComponentModel.Description("BACnet Type = BACnet_ElevatorGroupLandingCalls"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("LandingCalls*")
		]
		public BACnet_ElevatorGroupLandingCalls LandingCalls 
		{
			get {   
				return GetBACnetLandingCalls();
			} 
			set { 
				SetBACnetLandingCalls(value);
			}
		}

		[
			BACnetLabel("LandingCallControl"),
			BACnetTag(471),
			BACnetOptional(true),
			PropertyOrder(10),
			System.ComponentModel.Description("BACnet Type = BACnet_LandingCallStatus"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("LandingCallControl*")
		]
		public BACnet_LandingCallStatus LandingCallControl 
		{
			get {   
				return GetBACnetLandingCallControl();
			} 
			set { 
				SetBACnetLandingCallControl(value);
			}
		}

		[
			BACnetLabel("Tags"),
			BACnetTag(486),
			BACnetOptional(true),
			PropertyOrder(11),
			System.ComponentModel.Description("BACnet Type = BACnet_ElevatorGroupTags"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("Tags*")
		]
		public BACnet_ElevatorGroupTags Tags 
		{
			get {   
				return GetBACnetTags();
			} 
			set { 
				SetBACnetTags(value);
			}
		}

		[
			BACnetLabel("ProfileLocation"),
			BACnetTag(485),
			BACnetOptional(true),
			PropertyOrder(12),
			System.ComponentModel.Description("BACnet Type = BACnet_CharacterString"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("ProfileLocation*")
		]
		public BACnet_CharacterString ProfileLocation 
		{
			get {   
				return GetBACnetProfileLocation();
			} 
			set { 
				SetBACnetProfileLocation(value);
			}
		}

		[
			BACnetLabel("ProfileName"),
			BACnetTag(168),
			BACnetOptional(true),
			PropertyOrder(13),
			System.ComponentModel.Description("BACnet Type = BACnet_CharacterString"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All),
			System.ComponentModel.Category("BACnet"),
			System.ComponentModel.DisplayName("ProfileName*")
		]
		public BACnet_CharacterString ProfileName 
		{
			get {   
				return GetBACnetProfileName();
			} 
			set { 
				SetBACnetProfileName(value);
			}
		}
		
		#endregion
		
        // Description
        
		public BACnet_CharacterString GetBACnetDescription()
		{
			// Reads the slot by property identifier and casts it. A null result passes the cast as
			// null, while a slot of another type throws InvalidCastException, so this cast target
			// must match the descriptor registered for the same identifier.
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}
		/// <summary>
		/// Takes object rather than the typed class, so both the typed property and other callers
		/// use one path. Which values are accepted is decided by the inherited SetIndexValue, not
		/// here.
		/// </summary>
		public void	SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

        // MachineRoomId
        
		public BACnet_ObjectIdentifier GetBACnetMachineRoomId()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MachineRoomId);
		}
		public void	SetBACnetMachineRoomId(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MachineRoomId, aValue);
		}

        // GroupId
        
		public BACnet_Unsigned8 GetBACnetGroupId()
		{
			return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId);
		}
		public void	SetBACnetGroupId(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId, aValue);
		}

        // GroupMembers
        
		public BACnet_ElevatorGroupGroupMembers GetBACnetGroupMembers()
		{
			// The cast target and the GroupMembers entry in the field table are kept in step by
			// hand; renaming or retyping one means changing the other.
			return (BACnet_ElevatorGroupGroupMembers)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMembers);
		}
		public void	SetBACnetGroupMembers(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMembers, aValue);
		}

        // GroupMode
        
		public BACnet_LiftGroupMode GetBACnetGroupMode()
		{
			return (BACnet_LiftGroupMode)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMode);
		}
		public void	SetBACnetGroupMode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMode, aValue);
		}

        // LandingCalls
        
		public BACnet_ElevatorGroupLandingCalls GetBACnetLandingCalls()
		{
			// Cast target is the list class for LandingCalls, not its element type.
			return (BACnet_ElevatorGroupLandingCalls)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingCalls);
		}
		public void	SetBACnetLandingCalls(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingCalls, aValue);
		}

        // LandingCallControl
        
		public BACnet_LandingCallStatus GetBACnetLandingCallControl()
		{
			// Cast target is a single BACnet_LandingCallStatus, not the LandingCalls list.
			return (BACnet_LandingCallStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingCallControl);
		}
		public void	SetBACnetLandingCallControl(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingCallControl, aValue);
		}

        // Tags
        
		public BACnet_ElevatorGroupTags GetBACnetTags()
		{
			return (BACnet_ElevatorGroupTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
		}
		public void	SetBACnetTags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
		}

        // ProfileLocation
        
		public BACnet_CharacterString GetBACnetProfileLocation()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
		}
		public void	SetBACnetProfileLocation(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
		}

        // ProfileName
        
		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}
		public void	SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}
	}
	
	/// <summary>
	/// Array of BACnet_ObjectIdentifier backing GroupMembers. The descriptor fixes the element type
	/// and leaves the nullable uint argument null.
	/// </summary>
	public class BACnet_ElevatorGroupGroupMembers : ArrayOf
	{
		public static readonly BACnet_ElevatorGroupGroupMembers.TypeASN1 AsnType = 
			new BACnet_ElevatorGroupGroupMembers.TypeASN1("ELEVATOR-GROUP.group-members");
		public class TypeASN1 :  ArrayOf.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName, BACnet_ObjectIdentifier.AsnType, default(uint?)){
			}
			/// <summary>
			/// Factory reached through the descriptor; passing this binds the new list to the same
			/// descriptor the factory was called on.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_ElevatorGroupGroupMembers	(this);	}
		}
		/// <summary>
		/// Binds to the shared AsnType, so new BACnet_ElevatorGroupGroupMembers() and
		/// AsnType.NewObjectASN1() produce lists with the same element type and name.
		/// </summary>
		public BACnet_ElevatorGroupGroupMembers() : this (AsnType) {}

	    protected BACnet_ElevatorGroupGroupMembers(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		#region PropertyGridSupport
		
        /// <summary>
        /// Reads by position and casts to the element type; range handling is left to the inherited
        /// GetIndexValue.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetElement(uint aIndex)
        {
           return (BACnet_ObjectIdentifier)GetIndexValue(aIndex);     
        }
		#endregion
	}
	
	/// <summary>
	/// Backs LandingCalls. Unlike the two array classes in this file, it derives from SequenceOf,
	/// and its elements are BACnet_LandingCallStatus.
	/// </summary>
	public class BACnet_ElevatorGroupLandingCalls : SequenceOf
	{
		public static readonly BACnet_ElevatorGroupLandingCalls.TypeASN1 AsnType = 
			new BACnet_ElevatorGroupLandingCalls.TypeASN1("ELEVATOR-GROUP.landing-calls");
		public class TypeASN1 :  SequenceOf.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LandingCallStatus.AsnType, default(uint?)){
			}
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_ElevatorGroupLandingCalls	(this);	}
		}
		public BACnet_ElevatorGroupLandingCalls() : this (AsnType) {}

	    protected BACnet_ElevatorGroupLandingCalls(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		#region PropertyGridSupport
		
        /// <summary>
        /// Same pattern as the group-members reader, with BACnet_LandingCallStatus as the cast
        /// target.
        /// </summary>
        public BACnet_LandingCallStatus GetBACnetElement(uint aIndex)
        {
           return (BACnet_LandingCallStatus)GetIndexValue(aIndex);     
        }
		#endregion
	}
	
	/// <summary>
	/// Array of BACnet_NameValue entries backing Tags; it differs from the group-members array only
	/// in element type and name.
	/// </summary>
	public class BACnet_ElevatorGroupTags : ArrayOf
	{
		public static readonly BACnet_ElevatorGroupTags.TypeASN1 AsnType = 
			new BACnet_ElevatorGroupTags.TypeASN1("ELEVATOR-GROUP.tags");
		public class TypeASN1 :  ArrayOf.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType, default(uint?)){
			}
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_ElevatorGroupTags	(this);	}
		}
		public BACnet_ElevatorGroupTags() : this (AsnType) {}

	    protected BACnet_ElevatorGroupTags(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		#region PropertyGridSupport
		
        /// <summary>
        /// Each entry comes back cast to BACnet_NameValue; a slot of another type throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
           return (BACnet_NameValue)GetIndexValue(aIndex);     
        }
		#endregion
	}
	/// @}
}
