/*
 * Models the VT-Open acknowledgment as a one-field sequence that holds the remote session
 * identifier as an 8-bit unsigned. The property reads and writes that field by position through
 * the Sequence base.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtOpenAck : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VT-Open-ACK");

        public enum EnumChoice : uint
		{
			RemoteVtSessionIdentifier					= 0,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				// Tagged fields in VT-Data-ACK pass a tag number here, but this one passes null
				// and its property has no BACnetTag attribute. False marks it as required.
				AddField ("remoteVTSessionIdentifier", 						null, 						BACnet_Unsigned8.AsnType, false); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtOpenAck (this);
			}

		} // TypeASN1 class

        public BACnet_VtOpenAck()
			: this (AsnType)
        {
        }

		protected BACnet_VtOpenAck(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("remoteVTSessionIdentifier")]
		[Description("BACnet Type = BACnet_Unsigned8")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_Unsigned8 RemoteVtSessionIdentifier
		{
			get { return GetBACnetRemoteVtSessionIdentifier(); }
			set { SetBACnetRemoteVtSessionIdentifier(value); }
		}

		public BACnet_Unsigned8 GetBACnetRemoteVtSessionIdentifier()
		{
			// Position 0 is the only field. The cast throws InvalidCastException if the child
			// there is not a BACnet_Unsigned8.
			return (BACnet_Unsigned8)GetIndexValue (EnumChoice.RemoteVtSessionIdentifier);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetRemoteVtSessionIdentifier(object aValue)
		{
			SetIndexValue (EnumChoice.RemoteVtSessionIdentifier, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Writes into the existing child at that position instead of replacing it.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtOpenAck class
} // BACnetDataModel namespace
