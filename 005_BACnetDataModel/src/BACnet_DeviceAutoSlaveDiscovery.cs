/*
 * Represents a device's auto-slave-discovery property as an ASN.1 ArrayOf whose element descriptor
 * is BACnet_Boolean.AsnType, with a typed element accessor.
 */
namespace BACnetDataModel {
    public class BACnet_DeviceAutoSlaveDiscovery : ArrayOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.auto-slave-discovery");

        public class TypeASN1 : ArrayOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_Boolean.AsnType, null) { }
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceAutoSlaveDiscovery(this); }
        }

        public BACnet_DeviceAutoSlaveDiscovery() : this(AsnType) { }
        protected BACnet_DeviceAutoSlaveDiscovery(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Throws InvalidCastException if the element at aIndex is not a BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetElement(uint aIndex) { return (BACnet_Boolean)GetIndexValue(aIndex); }
    }
}
