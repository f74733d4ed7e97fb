/*
 * Bounds a BACnet unsigned value for a device's max-master property to the range 1 through 127.
 */
namespace BACnetDataModel {
    public class BACnet_DeviceMaxMaster : BACnet_Unsigned {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.max-master");

        public class TypeASN1 : BACnet_Unsigned.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                // The bounds are set once on the shared descriptor, so every instance created from
                // AsnType carries them.
                SetMinValue(1);
                SetMaxValue(127);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceMaxMaster(this); }
        }

        public BACnet_DeviceMaxMaster() : this(AsnType) { }
        /// <summary>
        /// Builds with the bounded descriptor before SetValue sees aObject.
        /// </summary>
        public BACnet_DeviceMaxMaster(object aObject) : this() { SetValue(aObject); }
        protected BACnet_DeviceMaxMaster(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    }
}
