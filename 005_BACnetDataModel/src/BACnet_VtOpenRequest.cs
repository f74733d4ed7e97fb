/*
 * Models a VT-Open request as a sequence of the terminal class, typed by BACnet_VtClass, followed
 * by the local 8-bit session identifier. Neither field has a tag number and neither is optional.
 * Properties map to fields by position, and the EnumChoice numbering follows the AddField order.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtOpenRequest : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Open-Request");

        public enum EnumChoice : uint
		{
			VtClass							= 0,
			LocalVtSessionIdentifier 		= 1,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// Added first, so the class sits at position 0 and the identifier at 1, the
				// numbers EnumChoice gives them.
				AddField ("vtClass", 							null, 						BACnet_VtClass.AsnType, false); // BACnetLabel
				AddField ("localVTSessionIdentifier", 			null, 		BACnet_Unsigned8.AsnType, false); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtOpenRequest (this);
			}

		} // TypeASN1 class

        public BACnet_VtOpenRequest()
			: this (AsnType)
        {
        }

		protected BACnet_VtOpenRequest(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("vtClass")]
		[Description("BACnet Type = BACnet_VTClass")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_VtClass VtClass
		{
			get { return GetBACnetVtClass(); }
			set { SetBACnetVtClass(value); }
		}
		[BACnetLabel("localVTSessionIdentifier")]
		[Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(1)]
		public BACnet_Unsigned8 LocalVtSessionIdentifier
		{
			get { return GetBACnetLocalVtSessionIdentifier(); }
			set { SetBACnetLocalVtSessionIdentifier(value); }
		}

		public BACnet_Unsigned8 GetBACnetLocalVtSessionIdentifier()
		{
			return (BACnet_Unsigned8)GetIndexValue (EnumChoice.LocalVtSessionIdentifier);
		}

		public BACnet_VtClass GetBACnetVtClass()
		{
			// Casts the child at position 0. The getter depends on that child being created from
			// BACnet_VtClass.AsnType.
			return (BACnet_VtClass)GetIndexValue (EnumChoice.VtClass);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetLocalVtSessionIdentifier(object aValue)
		{
			SetIndexValue (EnumChoice.LocalVtSessionIdentifier, aValue);
		}

		/// <summary>
		/// Takes object, so it passes on anything the child's SetValue accepts. Given
		/// BACnet_VtClass.EnumChoice.DecVt220, the BACnet_VtClass override stores 4.
		/// </summary>
		public void SetBACnetVtClass(object aValue)
		{
			SetIndexValue (EnumChoice.VtClass, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Writes through the child's SetValue rather than swapping in a new child.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtOpenRequest class
} // BACnetDataModel namespace
