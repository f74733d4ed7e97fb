/*
 * Models a VT-Data request as a sequence of three untagged, required fields: the session
 * identifier, the new data as an octet string, and a data flag. The flag type is declared
 * alongside it as an unsigned whose descriptor narrows the range to 0 through 1. The request's
 * properties read each child by position and hand new values to that child's SetValue.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtDataRequest : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Data-Request");

        public enum EnumChoice : uint
		{
			VtSessionIdentifier							= 0,
			VtNewData 									= 1,
			VtDataFlag 									= 2,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				AddField ("vtSessionIdentifier", 						null, 						BACnet_Unsigned8.AsnType, false); // BACnetLabel
				AddField ("vtNewData", 									null, 								BACnet_OctetString.AsnType, false); // BACnetLabel
				// Uses the narrowed flag descriptor instead of BACnet_Unsigned.AsnType, so this
				// field's type carries the 0 to 1 limits.
				AddField ("vtDataFlag", 								null, 								BACnet_VtDataRequestVtDataFlag.AsnType, false); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtDataRequest (this);
			}

		} // TypeASN1 class

        public BACnet_VtDataRequest()
			: this (AsnType)
        {
        }

		protected BACnet_VtDataRequest(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("vtSessionIdentifier")]
		[Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_Unsigned8 VtSessionIdentifier
		{
			get { return GetBACnetVtSessionIdentifier(); }
			set { SetBACnetVtSessionIdentifier(value); }
		}
		[BACnetLabel("vtNewData")]
		[Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(1)]
		public BACnet_OctetString VtNewData
		{
			get { return GetBACnetVtNewData(); }
			set { SetBACnetVtNewData(value); }
		}
		[BACnetLabel("vtDataFlag")]
		[Description("BACnet Type = BACnet_VT_Data_Request_vtDataFlag")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(2)]
		public BACnet_VtDataRequestVtDataFlag VtDataFlag
		{
			get { return GetBACnetVtDataFlag(); }
			set { SetBACnetVtDataFlag(value); }
		}

		public BACnet_VtDataRequestVtDataFlag GetBACnetVtDataFlag()
		{
			return (BACnet_VtDataRequestVtDataFlag)GetIndexValue (EnumChoice.VtDataFlag);
		}

		public BACnet_OctetString GetBACnetVtNewData()
		{
			return (BACnet_OctetString)GetIndexValue (EnumChoice.VtNewData);
		}

		public BACnet_Unsigned8 GetBACnetVtSessionIdentifier()
		{
			return (BACnet_Unsigned8)GetIndexValue (EnumChoice.VtSessionIdentifier);
		}

		/// <summary>
		/// The positions follow the AddField calls: VtSessionIdentifier is 0, VtNewData is 1 and
		/// VtDataFlag is 2. The getters above are listed by name, not in field order.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetVtDataFlag(object aValue)
		{
			SetIndexValue (EnumChoice.VtDataFlag, aValue);
		}

		public void SetBACnetVtNewData(object aValue)
		{
			SetIndexValue (EnumChoice.VtNewData, aValue);
		}

		public void SetBACnetVtSessionIdentifier(object aValue)
		{
			SetIndexValue (EnumChoice.VtSessionIdentifier, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Updates the existing child in place through its SetValue.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtDataRequest class

	public class BACnet_VtDataRequestVtDataFlag : BACnet_Unsigned
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Data-Request.vtDataFlag");

		public class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// The limits are set once on the shared static descriptor, so every instance built
				// on AsnType uses the range 0 to 1. How a value outside it is handled belongs to
				// BACnet_Unsigned.
				SetMinValue (0);
				SetMaxValue (1);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtDataRequestVtDataFlag (this);
			}

		} // TypeASN1 class

        public BACnet_VtDataRequestVtDataFlag()
			: this (AsnType)
        {
        }

		/// <summary>
		/// Chains to the parameterless constructor, so the instance is bound to AsnType and its
		/// limits before SetValue sees aObject.
		/// </summary>
		public BACnet_VtDataRequestVtDataFlag(object aObject)
			: this ()
		{
			SetValue (aObject);
		}

		protected BACnet_VtDataRequestVtDataFlag(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

	} // BACnet_VtDataRequestVtDataFlag class
} // BACnetDataModel namespace
