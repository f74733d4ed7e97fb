/*
 * Models a VT session record as three fields in fixed order: the local and remote 8-bit session
 * identifiers, then the remote device address. Every field is untagged and required. Each property
 * pairs a getter that casts the child at the field's position with a setter that forwards a value
 * to that child's SetValue. The EnumChoice numbers serve as the positions.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtSession : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetVTSession");

        public enum EnumChoice : uint
		{
			LocalVtSessionId							= 0,
			RemoteVtSessionId 							= 1,
			RemoteVtAddress 							= 2,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// These hyphenated labels are repeated verbatim in the BACnetLabel attributes of
				// the matching properties below.
				AddField ("local-vtSessionID", 						null, 						BACnet_Unsigned8.AsnType, false); // BACnetLabel
				AddField ("remote-vtSessionID", 					null, 					BACnet_Unsigned8.AsnType, false); // BACnetLabel
				// Typed by BACnet_Address rather than an unsigned type, which is why
				// GetBACnetRemoteVtAddress casts to that class.
				AddField ("remote-vtAddress", 						null, 						BACnet_Address.AsnType, false); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtSession (this);
			}

		} // TypeASN1 class

        public BACnet_VtSession()
			: this (AsnType)
        {
        }

		protected BACnet_VtSession(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}


		/// <summary>
		/// RefreshProperties.All makes a property grid re-query every property after this one
		/// changes. PropertyOrder places it first.
		/// </summary>
		[BACnetLabel("local-vtSessionID")]
		[Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_Unsigned8 LocalVtSessionId
		{
			get { return GetBACnetLocalVtSessionId(); }
			set { SetBACnetLocalVtSessionId(value); }
		}
		[BACnetLabel("remote-vtSessionID")]
		[Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(1)]
		public BACnet_Unsigned8 RemoteVtSessionId
		{
			get { return GetBACnetRemoteVtSessionId(); }
			set { SetBACnetRemoteVtSessionId(value); }
		}
		[BACnetLabel("remote-vtAddress")]
		[Description("BACnet Type = BACnet_Address")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(2)]
		public BACnet_Address RemoteVtAddress
		{
			get { return GetBACnetRemoteVtAddress(); }
			set { SetBACnetRemoteVtAddress(value); }
		}

		public BACnet_Unsigned8 GetBACnetLocalVtSessionId()
		{
			return (BACnet_Unsigned8)GetIndexValue (EnumChoice.LocalVtSessionId);
		}

		public BACnet_Address GetBACnetRemoteVtAddress()
		{
			return (BACnet_Address)GetIndexValue (EnumChoice.RemoteVtAddress);
		}

		public BACnet_Unsigned8 GetBACnetRemoteVtSessionId()
		{
			return (BACnet_Unsigned8)GetIndexValue (EnumChoice.RemoteVtSessionId);
		}

		/// <summary>
		/// Converts the enum to int for the base lookup. LocalVtSessionId is 0, RemoteVtSessionId
		/// is 1 and RemoteVtAddress is 2, the order of the AddField calls.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetLocalVtSessionId(object aValue)
		{
			SetIndexValue (EnumChoice.LocalVtSessionId, aValue);
		}

		public void SetBACnetRemoteVtAddress(object aValue)
		{
			SetIndexValue (EnumChoice.RemoteVtAddress, aValue);
		}

		public void SetBACnetRemoteVtSessionId(object aValue)
		{
			SetIndexValue (EnumChoice.RemoteVtSessionId, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// The child at that position keeps its identity; only its value changes.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtSession class
} // BACnetDataModel namespace
