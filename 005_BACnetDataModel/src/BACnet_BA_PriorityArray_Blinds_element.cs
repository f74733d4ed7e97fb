/*
 * Models one priority-array slot for blinds as a two-way choice: either a BACnet_Null or a
 * BACnet_BA_Blinds_Position_Type. Typed getters and setters turn the EnumChoice into an int index
 * and pass it to the Choice base. The Null and BlindOutputPosition properties wrap those calls for
 * serialization and property grids. The shared static AsnType describes both alternatives and
 * builds new instances through NewObjectASN1.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_BA_PriorityArray_Blinds_element : Choice
	{
		public BACnet_BA_PriorityArray_Blinds_element() : this(AsnType) {}

		protected BACnet_BA_PriorityArray_Blinds_element(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		/// <summary>
		/// The numbers match the order in which TypeASN1 adds the fields: Null is added first (0)
		/// and BlindOutputPosition second (1).
		/// </summary>
		public enum EnumChoice : uint
		{
		  Null = 0, BlindOutputPosition = 1, 
		}

		/// <summary>
		/// Passes false to the shared base helper, whereas the one-argument SetIndexValue passes
		/// true; the typed wrappers below cast the result.
		/// </summary>
		public ObjectASN1 GetIndexValue (EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, false);
		}

		public ObjectASN1 SetIndexValue (EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, true);
		}

		public void SetIndexValue (EnumChoice aIndex, object aValue)
		{
			SetIndexValue((int)aIndex, aValue);
		}

		public BACnet_Null GetBACnetNull ()
		{
			return (BACnet_Null) GetIndexValue(EnumChoice.Null);
		}

		public BACnet_Null SetBACnetNull ()
		{
			return (BACnet_Null) SetIndexValue(EnumChoice.Null);
		}

		public void SetBACnetNull (object aValue)
		{
			SetIndexValue(EnumChoice.Null, aValue);
		}

		public BACnet_BA_Blinds_Position_Type GetBACnetBlindOutputPosition ()
		{
			return (BACnet_BA_Blinds_Position_Type) GetIndexValue(EnumChoice.BlindOutputPosition);
		}

		public BACnet_BA_Blinds_Position_Type SetBACnetBlindOutputPosition ()
		{
			return (BACnet_BA_Blinds_Position_Type) SetIndexValue(EnumChoice.BlindOutputPosition);
		}

		public void SetBACnetBlindOutputPosition (object aValue)
		{
			SetIndexValue(EnumChoice.BlindOutputPosition, aValue);
		}

		[BACnetLabel("Null")]
		[Description("BACnet Type = BACnet_Null")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Null Null
		{
			get { 
				return GetBACnetNull (); 
			}	
			set { 
				SetBACnetNull (value); 
			}
		}

		[BACnetLabel("BlindOutputPosition")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_BA_Blinds_Position_Type")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_Blinds_Position_Type BlindOutputPosition
		{
			get { 
				return GetBACnetBlindOutputPosition (); 
			}	
			set { 
				SetBACnetBlindOutputPosition (value); 
			}
		}

		/// <summary>
		/// The public constructor reads this, so every default-built instance shares this one
		/// description.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BA_PriorityArray_Blinds_element");
		
		public class TypeASN1 : Choice.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Null is added without a context tag, while BlindOutputPosition uses context tag
				// 0, matching the BACnetTag(0) attribute on its property.
				AddField("Null"						,(uint?) null, BACnet_Null.AsnType);
				AddField("BlindOutputPosition"		,(uint?) 0, BACnet_BA_Blinds_Position_Type.AsnType);
			}

			public override ObjectASN1 NewObjectASN1 ()
			{
				return new BACnet_BA_PriorityArray_Blinds_element(this);
			}
		}
	}
}
