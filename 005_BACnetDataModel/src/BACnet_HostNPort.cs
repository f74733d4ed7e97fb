/*
 * Models a host-and-port pair as an ASN.1 sequence of a BACnet_HostAddress choice and an
 * Unsigned16 port; it is the field type of BbmdAddress in BACnet_BdtEntry. The nested TypeASN1
 * registers both fields for the shared static AsnType and builds instances. The typed accessors
 * and properties reach the fields through GetIndexValue, with the enum value as the index.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_HostNPort : Sequence
    {

        public static TypeASN1 AsnType = new TypeASN1("BACnetHostNPort");
        public enum EnumChoice : uint
        {
            Host = 0, Port = 1
        }

		public BACnet_HostNPort() : this(AsnType)
		{

		}

		protected BACnet_HostNPort(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}

		public ObjectASN1 GetIndexValue(BACnet_HostNPort.EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(BACnet_HostNPort.EnumChoice aIndex, object aValue)
		{
			// Passes aValue to SetValue on the field object already held at that index, so the
			// Host choice object itself stays in place.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		public BACnet_HostAddress GetBACnetHost()
		{
			// The cast throws InvalidCastException if the object at index 0 is not a
			// BACnet_HostAddress.
			return (BACnet_HostAddress)GetIndexValue(EnumChoice.Host);
		}
		public void SetBACnetHost(object aValue)
		{
			SetIndexValue(EnumChoice.Host, aValue);
		}
		public BACnet_Unsigned16 GetBACnetPort()
		{
			return (BACnet_Unsigned16)GetIndexValue(EnumChoice.Port);
		}
		public void SetBACnetPort(object aValue)
		{
			SetIndexValue(EnumChoice.Port, aValue);
		}

		[BACnetLabel("Host")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_HostAddress")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_HostAddress Host
        {
            get { return GetBACnetHost(); }
            set { SetBACnetHost(value); }
        }
        
		[BACnetLabel("Port")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet_Unsigned16")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_Unsigned16 Port
        {
            get { return GetBACnetPort(); }
            set { SetBACnetPort(value); }
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Both fields are registered with false, matching the absence of BACnetOptional on
                // either property.
                AddField("Host", 0, BACnet_HostAddress.AsnType, false);
                AddField("Port", 1, BACnet_Unsigned16.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_HostNPort(this);
            }
        }
    }
}
