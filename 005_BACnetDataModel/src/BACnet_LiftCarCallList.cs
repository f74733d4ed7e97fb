/*
 * Models BACnetLiftCarCallList as a one-field sequence whose FloorNumbers field holds a list of
 * BACnet_Unsigned8 floor numbers. Access runs from the property to the Get/Set pair, then through
 * EnumChoice to InternalGetIndexValue. Setting calls SetValue on the existing slot object rather
 * than replacing it.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
	/// \addtogroup BACnet_LiftCarCallList BACnet_LiftCarCallList.cs
	/// @{
	public class BACnet_LiftCarCallList : Sequence
	{
		public static readonly BACnet_LiftCarCallList.TypeASN1 AsnType = 
			new BACnet_LiftCarCallList.TypeASN1("BACnetLiftCarCallList");
		public class TypeASN1 : Sequence.TypeASN1 {
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Registered as field 0, the value of EnumChoice.FloorNumbers that the accessors
				// cast to int.
				AddField("FloorNumbers", 0, BACnet_LiftCarCallListFloorNumbers.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1()					
			{
				return new BACnet_LiftCarCallList(this);	
			}
		}
		public BACnet_LiftCarCallList() : this (AsnType) {}

	    protected BACnet_LiftCarCallList(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		public enum EnumChoice : uint {
			FloorNumbers = 0,			
		}
		
		#region PropertyGridSupport
		
		[
			BACnetLabel("FloorNumbers"),
			BACnetTag(0),
			PropertyOrder(0),
			System.ComponentModel.Description("BACnet Type = BACnet_LiftCarCallListFloorNumbers"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)
		]
		public BACnet_LiftCarCallListFloorNumbers FloorNumbers 
		{
			get {   
				return GetBACnetFloorNumbers();
			} 
			set { 
				SetBACnetFloorNumbers(value);
			}
		}
		
		#endregion
		
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
			return InternalGetIndexValue((int)aIndex);     
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
			// Relies on slot 0 already holding a list object, since the value is handed to that
			// object's SetValue.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
		
		// FloorNumbers
		public BACnet_LiftCarCallListFloorNumbers GetBACnetFloorNumbers()
		{
			return (BACnet_LiftCarCallListFloorNumbers)GetIndexValue(EnumChoice.FloorNumbers);
		}
		public void	SetBACnetFloorNumbers(object aValue)
		{
			SetIndexValue(EnumChoice.FloorNumbers, aValue);
		}
	}
	
	public class BACnet_LiftCarCallListFloorNumbers : SequenceOf
	{
		public static readonly BACnet_LiftCarCallListFloorNumbers.TypeASN1 AsnType = 
			new BACnet_LiftCarCallListFloorNumbers.TypeASN1("BACnetLiftCarCallList.floor-numbers");
		public class TypeASN1 :  SequenceOf.TypeASN1 {
			/// <summary>
			/// Elements are BACnet_Unsigned8 and the nullable uint argument is left null; each
			/// entry is one floor number.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_Unsigned8.AsnType, default(uint?)){
			}
			public override ObjectASN1 NewObjectASN1()					{	return new BACnet_LiftCarCallListFloorNumbers	(this);	}
		}
		public BACnet_LiftCarCallListFloorNumbers() : this (AsnType) {}

	    protected BACnet_LiftCarCallListFloorNumbers(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		#region PropertyGridSupport
		
        public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
        {
           // Casts the entry to BACnet_Unsigned8; range handling is left to the inherited
           // GetIndexValue.
           return (BACnet_Unsigned8)GetIndexValue(aIndex);     
        }
		#endregion
	}
	/// @}
}
