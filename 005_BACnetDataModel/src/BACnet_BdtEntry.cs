/*
 * Models one BDT entry as an ASN.1 sequence on top of the Sequence base, with two tagged fields: a
 * host-and-port address and an octet-string broadcast mask. The nested TypeASN1 registers both
 * fields, and the static AsnType built from it is the descriptor shared by every
 * default-constructed entry. The typed getters, setters and properties all go through
 * GetIndexValue, which uses the EnumChoice value as the field index.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_BdtEntry : Sequence
    {

        public static TypeASN1 AsnType = new TypeASN1("BACnet_BDTEntry");
        /// <summary>
        /// Each enum value is cast to int and used as the field index, so it must equal the index
        /// passed to AddField below; for example, BroadcastMask = 1 reaches
        /// InternalGetIndexValue(1).
        /// </summary>
        public enum EnumChoice : uint
        {
            BbmdAddress = 0, BroadcastMask = 1
        }

		public BACnet_BdtEntry() : this(AsnType)
		{

		}

		protected BACnet_BdtEntry(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}

		public ObjectASN1 GetIndexValue(BACnet_BdtEntry.EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(BACnet_BdtEntry.EnumChoice aIndex, object aValue)
		{
			// Hands aValue to SetValue on the object already held at that index; the slot itself
			// is not given a new object.
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}

		public BACnet_HostNPort GetBACnetBbmdAddress()
		{
			return (BACnet_HostNPort)GetIndexValue(EnumChoice.BbmdAddress);
		}
		public void SetBACnetBbmdAddress(object aValue)
		{
			SetIndexValue(EnumChoice.BbmdAddress, aValue);
		}
		public BACnet_OctetString GetBACnetBroadcastMask()
		{
			return (BACnet_OctetString)GetIndexValue(EnumChoice.BroadcastMask);
		}
		public void SetBACnetBroadcastMask(object aValue)
		{
			SetIndexValue(EnumChoice.BroadcastMask, aValue);
		}

		[BACnetLabel("BbmdAddress")]
		[BACnetTag(0)]
		[Description("BACnet Type = ")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_HostNPort BbmdAddress
        {
            get { return GetBACnetBbmdAddress(); }
            set { SetBACnetBbmdAddress(value); }
        }
        
		[BACnetLabel("BroadcastMask")]
		[BACnetTag(1)]
		[BACnetOptional(true)]
		[DisplayName("BroadcastMask*")]
		[Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_OctetString BroadcastMask
        {
            get { return GetBACnetBroadcastMask(); }
            set { SetBACnetBroadcastMask(value); }
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("BbmdAddress", 0, BACnet_HostNPort.AsnType, false);
                AddField("BroadcastMask", 1, BACnet_OctetString.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BdtEntry(this);
            }
        }
    }
}
