/*
 * Models the VT-Close request as a sequence with one required, untagged field: a list of remote
 * 8-bit session identifiers, whose SequenceOf type is declared alongside it. The request class
 * exposes the whole list through its property. Callers then read identifiers from that list by
 * position with GetBACnetElement.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtCloseRequest : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Close-Request");

        public enum EnumChoice : uint
		{
			ListOfRemoteVtSessionIdentifiers 			= 0,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// The only field, so it sits at position 0, matching
				// EnumChoice.ListOfRemoteVtSessionIdentifiers. It passes null where tagged fields
				// pass a tag number, and false makes the list required.
				AddField ("listOfRemoteVTSessionIdentifiers", 		null, 		BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers.AsnType, false); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtCloseRequest (this);
			}

		} // TypeASN1 class

        public BACnet_VtCloseRequest()
			: this (AsnType)
        {
        }

		protected BACnet_VtCloseRequest(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("listOfRemoteVTSessionIdentifiers")]
		[Description("BACnet Type = BACnet_VT_Close_Request_listOfRemoteVTSessionIdentifiers")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers ListOfRemoteVtSessionIdentifiers
		{
			get { return GetBACnetListOfRemoteVtSessionIdentifiers(); }
			set { SetBACnetListOfRemoteVtSessionIdentifiers(value); }
		}

		public BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers GetBACnetListOfRemoteVtSessionIdentifiers()
		{
			// The cast expects the child at position 0 to be the list class declared below.
			return (BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers)GetIndexValue (EnumChoice.ListOfRemoteVtSessionIdentifiers);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetListOfRemoteVtSessionIdentifiers(object aValue)
		{
			// Hands the value to the list child's SetValue, so what is accepted is decided by the
			// SequenceOf base, not here.
			SetIndexValue (EnumChoice.ListOfRemoteVtSessionIdentifiers, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtCloseRequest class

	/// <summary>
	/// Built the same way as the VT-Close error list: BACnet_Unsigned8 elements, with instances
	/// created by this class's TypeASN1.
	/// </summary>
	public class BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers : SequenceOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Close-Request.listOfRemoteVTSessionIdentifiers");

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName, BACnet_Unsigned8.AsnType, null)
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers (this);
			}

		} // TypeASN1 class

        public BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers()
			: this (AsnType)
        {
        }

		protected BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
		{
			// Passes the uint index to the SequenceOf base and casts the result, throwing
			// InvalidCastException if the element is of another type.
			return (BACnet_Unsigned8)GetIndexValue (aIndex);
		}
	} // BACnet_VtCloseRequestListOfRemoteVtSessionIdentifiers class
} // BACnetDataModel namespace
