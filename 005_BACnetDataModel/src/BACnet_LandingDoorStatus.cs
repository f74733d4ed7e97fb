/*
 * Models BACnetLandingDoorStatus as three nested classes: a sequence with one field, LandingDoors,
 * which holds a list whose elements each pair a FloorNumber with a DoorStatus. Each sequence
 * numbers its fields from 0 in its own EnumChoice and reaches a slot by casting that value to int
 * for InternalGetIndexValue. Every class has a static descriptor plus a NewObjectASN1 factory, so
 * both the public constructor and the descriptor create instances tied to it.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
	/// \addtogroup BACnet_LandingDoorStatus BACnet_LandingDoorStatus.cs
	/// @{
	public class BACnet_LandingDoorStatus : Sequence
	{
		public static readonly BACnet_LandingDoorStatus.TypeASN1 AsnType = 
			new BACnet_LandingDoorStatus.TypeASN1("BACnetLandingDoorStatus");
		public class TypeASN1 : Sequence.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Field number 0 is the same value as EnumChoice.LandingDoors and BACnetTag(0) on
				// the property. The accessors reach the slot by that enum value, so the three
				// numbers are kept in step.
				AddField("LandingDoors", 0, BACnet_LandingDoorStatusLandingDoors.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1()					
			{
				return new BACnet_LandingDoorStatus(this);	
			}
		}
		public BACnet_LandingDoorStatus() : this (AsnType) {}

	    protected BACnet_LandingDoorStatus(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// Field indices for this sequence; each value equals the number given to the matching
		/// AddField call.
		/// </summary>
		public enum EnumChoice : uint {
			LandingDoors = 0,			
		}
		
		#region PropertyGridSupport
		
		[
			BACnetLabel("LandingDoors"),
			BACnetTag(0),
			PropertyOrder(0),
			System.ComponentModel.Description("BACnet Type = BACnet_LandingDoorStatusLandingDoors"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)
		]
		public BACnet_LandingDoorStatusLandingDoors LandingDoors 
		{
			get {   
				return GetBACnetLandingDoors();
			} 
			set { 
				SetBACnetLandingDoors(value);
			}
		}
		
		#endregion
		
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
			return InternalGetIndexValue((int)aIndex);     
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
			// Setting does not replace the slot: it fetches the existing child object and calls
			// SetValue on it, so it relies on that slot object already existing.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
		
		// LandingDoors
		public BACnet_LandingDoorStatusLandingDoors GetBACnetLandingDoors()
		{
			// The cast yields null for a null slot and throws InvalidCastException if the slot
			// holds another type.
			return (BACnet_LandingDoorStatusLandingDoors)GetIndexValue(EnumChoice.LandingDoors);
		}
		public void	SetBACnetLandingDoors(object aValue)
		{
			SetIndexValue(EnumChoice.LandingDoors, aValue);
		}
	}
	
	public class BACnet_LandingDoorStatusLandingDoors : SequenceOf
	{
		public static readonly BACnet_LandingDoorStatusLandingDoors.TypeASN1 AsnType = 
			new BACnet_LandingDoorStatusLandingDoors.TypeASN1("BACnetLandingDoorStatus.landing-doors");
		public class TypeASN1 :  SequenceOf.TypeASN1 {
			/// <summary>
			/// Elements use the element sequence defined below, so each list entry is one floor and
			/// door-status pair.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LandingDoorStatusLandingDoorsElement.AsnType, default(uint?)){
			}
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_LandingDoorStatusLandingDoors	(this);	}
		}
		public BACnet_LandingDoorStatusLandingDoors() : this (AsnType) {}

	    protected BACnet_LandingDoorStatusLandingDoors(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		#region PropertyGridSupport
		
        public BACnet_LandingDoorStatusLandingDoorsElement GetBACnetElement(uint aIndex)
        {
           // Returns a whole pair; its parts are read through GetBACnetFloorNumber and
           // GetBACnetDoorStatus.
           return (BACnet_LandingDoorStatusLandingDoorsElement)GetIndexValue(aIndex);     
        }
		#endregion
	}
	
	public class BACnet_LandingDoorStatusLandingDoorsElement : Sequence
	{
		public static readonly BACnet_LandingDoorStatusLandingDoorsElement.TypeASN1 AsnType = 
			new BACnet_LandingDoorStatusLandingDoorsElement.TypeASN1("BACnetLandingDoorStatus.landing-doors_element");
		public class TypeASN1 : Sequence.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// FloorNumber is field 0 and DoorStatus is field 1. Both flags are false, and
				// neither property carries BACnetOptional.
				AddField("FloorNumber", 0, BACnet_Unsigned8.AsnType, false);
				AddField("DoorStatus", 1, BACnet_DoorStatus.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_LandingDoorStatusLandingDoorsElement	(this);	}
		}
		public BACnet_LandingDoorStatusLandingDoorsElement() : this (AsnType) {}

	    protected BACnet_LandingDoorStatusLandingDoorsElement(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		/// <summary>
		/// Indices 0 and 1 match the AddField numbers and the BACnetTag values, so
		/// GetIndexValue(EnumChoice.DoorStatus) asks InternalGetIndexValue for slot 1.
		/// </summary>
		public enum EnumChoice : uint {
			FloorNumber = 0,
			DoorStatus = 1,			
		}
		
		#region PropertyGridSupport
		
		[
			BACnetLabel("FloorNumber"),
			BACnetTag(0),
			PropertyOrder(0),
			System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)
		]
		public BACnet_Unsigned8 FloorNumber 
		{
			get {   
				return GetBACnetFloorNumber();
			} 
			set { 
				SetBACnetFloorNumber(value);
			}
		}

		[
			BACnetLabel("DoorStatus"),
			BACnetTag(1),
			PropertyOrder(1),
			System.ComponentModel.Description("BACnet Type = BACnet_DoorStatus"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)
		]
		public BACnet_DoorStatus DoorStatus 
		{
			get {   
				return GetBACnetDoorStatus();
			} 
			set { 
				SetBACnetDoorStatus(value);
			}
		}
		
		#endregion
		
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
			return InternalGetIndexValue((int)aIndex);     
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
			// Writes through the existing slot object's SetValue, just as the outer sequence does.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
		
		// FloorNumber
		public BACnet_Unsigned8 GetBACnetFloorNumber()
		{
			return (BACnet_Unsigned8)GetIndexValue(EnumChoice.FloorNumber);
		}
		public void	SetBACnetFloorNumber(object aValue)
		{
			SetIndexValue(EnumChoice.FloorNumber, aValue);
		}
		
		// DoorStatus
		public BACnet_DoorStatus GetBACnetDoorStatus()
		{
			// Cast target must match the BACnet_DoorStatus descriptor registered for field 1.
			return (BACnet_DoorStatus)GetIndexValue(EnumChoice.DoorStatus);
		}
		public void	SetBACnetDoorStatus(object aValue)
		{
			SetIndexValue(EnumChoice.DoorStatus, aValue);
		}
	}
	/// @}
}
