/*
 * Wraps a device's active VT session list as an ASN.1 SequenceOf whose element descriptor is
 * BACnet_VtSession.AsnType, with a typed element accessor.
 */
namespace BACnetDataModel {
    public class BACnet_DeviceActiveVtSessions : SequenceOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.active-vt-sessions");

        public class TypeASN1 : SequenceOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_VtSession.AsnType, null) { }
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceActiveVtSessions(this); }
        }

        public BACnet_DeviceActiveVtSessions() : this(AsnType) { }
        protected BACnet_DeviceActiveVtSessions(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Throws InvalidCastException if the element at aIndex is not a BACnet_VtSession.
        /// </summary>
        public BACnet_VtSession GetBACnetElement(uint aIndex) { return (BACnet_VtSession)GetIndexValue(aIndex); }
    }
}
