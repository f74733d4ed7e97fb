/*
 * Represents a device's object list as an ASN.1 ArrayOf whose element descriptor is
 * BACnet_ObjectIdentifier.AsnType, with a typed element accessor.
 */
namespace BACnetDataModel {
    public class BACnet_DeviceObjectList : ArrayOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.object-list");

        public class TypeASN1 : ArrayOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_ObjectIdentifier.AsnType, null) { }
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceObjectList(this); }
        }

        public BACnet_DeviceObjectList() : this(AsnType) { }
        protected BACnet_DeviceObjectList(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Throws InvalidCastException if the element at aIndex is not a BACnet_ObjectIdentifier.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetElement(uint aIndex) { return (BACnet_ObjectIdentifier)GetIndexValue(aIndex); }
    }
}
