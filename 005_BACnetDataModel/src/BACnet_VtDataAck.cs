/*
 * Models the VT-Data acknowledgment as a two-field sequence: a boolean with tag 0 and an optional
 * unsigned count with tag 1. Typed properties reach the fields by position through the Sequence
 * base. Getters cast the stored child, and setters hand the new value to that child's own
 * SetValue.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtDataAck : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Data-ACK");

        public enum EnumChoice : uint
		{
			AllNewDataAccepted							= 0,
			AcceptedOctetCount 							= 1,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// The second argument is the same tag number the BACnetTag attributes carry. The
				// last argument marks optionality: only acceptedOctetCount passes true, which
				// matches its BACnetOptional attribute and the asterisk in its display name.
				AddField ("allNewDataAccepted", 						(uint)EnumChoice.AllNewDataAccepted, 						BACnet_Boolean.AsnType, false); // BACnetLabel
				AddField ("acceptedOctetCount", 						(uint)EnumChoice.AcceptedOctetCount, 						BACnet_Unsigned.AsnType, true); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtDataAck (this);
			}

		} // TypeASN1 class

        public BACnet_VtDataAck()
			: this (AsnType)
        {
        }

		protected BACnet_VtDataAck(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("allNewDataAccepted")]
		[BACnetTag((uint)EnumChoice.AllNewDataAccepted)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_Boolean AllNewDataAccepted
		{
			get { return GetBACnetAllNewDataAccepted(); }
			set { SetBACnetAllNewDataAccepted(value); }
		}
		[BACnetLabel("acceptedOctetCount")]
		[BACnetTag((uint)EnumChoice.AcceptedOctetCount)]
		[BACnetOptional(true)]
		[DisplayName("AcceptedOctetCount*")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(1)]
		public BACnet_Unsigned AcceptedOctetCount
		{
			get { return GetBACnetAcceptedOctetCount(); }
			set { SetBACnetAcceptedOctetCount(value); }
		}

		public BACnet_Unsigned GetBACnetAcceptedOctetCount()
		{
			// An explicit cast, so an InvalidCastException results if the child at this position
			// is not a BACnet_Unsigned.
			return (BACnet_Unsigned)GetIndexValue (EnumChoice.AcceptedOctetCount);
		}

		public BACnet_Boolean GetBACnetAllNewDataAccepted()
		{
			return (BACnet_Boolean)GetIndexValue (EnumChoice.AllNewDataAccepted);
		}

		/// <summary>
		/// The enum value is used as the field index, and the members are numbered in the order the
		/// fields are added: 0 for the boolean, then 1 for the count.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetAcceptedOctetCount(object aValue)
		{
			SetIndexValue (EnumChoice.AcceptedOctetCount, aValue);
		}

		public void SetBACnetAllNewDataAccepted(object aValue)
		{
			SetIndexValue (EnumChoice.AllNewDataAccepted, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The child object already held at that position receives the value through its
			// SetValue; aValue itself is not stored as the field.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtDataAck class
} // BACnetDataModel namespace
