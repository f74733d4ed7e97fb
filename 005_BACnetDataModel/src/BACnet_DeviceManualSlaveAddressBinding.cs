/*
 * Holds a device's manual slave address bindings as an ASN.1 SequenceOf whose element descriptor
 * is BACnet_AddressBinding.AsnType, with a typed element accessor.
 */
namespace BACnetDataModel {
    public class BACnet_DeviceManualSlaveAddressBinding : SequenceOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.manual-slave-address-binding");

        public class TypeASN1 : SequenceOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_AddressBinding.AsnType, null) { }
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceManualSlaveAddressBinding(this); }
        }

        public BACnet_DeviceManualSlaveAddressBinding() : this(AsnType) { }
        protected BACnet_DeviceManualSlaveAddressBinding(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Throws InvalidCastException if the element at aIndex is not a BACnet_AddressBinding.
        /// </summary>
        public BACnet_AddressBinding GetBACnetElement(uint aIndex) { return (BACnet_AddressBinding)GetIndexValue(aIndex); }
    }
}
