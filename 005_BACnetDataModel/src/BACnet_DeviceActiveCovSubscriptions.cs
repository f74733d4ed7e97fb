/*
 * Holds a device's active COV subscription list as an ASN.1 SequenceOf whose elements use the
 * BACnet_CovSubscription descriptor, and adds a conversion from BACnet_Any.
 */
using System;

namespace BACnetDataModel {
    public class BACnet_DeviceActiveCovSubscriptions : SequenceOf {
        public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.active-cov-subscriptions");

        public class TypeASN1 : SequenceOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CovSubscription.AsnType, null) { }
            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceActiveCovSubscriptions(this); }
        }

        public BACnet_DeviceActiveCovSubscriptions() : this(AsnType) { }
        protected BACnet_DeviceActiveCovSubscriptions(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// The cast throws InvalidCastException if the element at aIndex is not a
        /// BACnet_CovSubscription.
        /// </summary>
        public BACnet_CovSubscription GetBACnetElement(uint aIndex) { return (BACnet_CovSubscription)GetIndexValue(aIndex); }

        /// <summary>
        /// The conversion does not throw: any exception from SetValue is caught and null is
        /// returned, so callers must test the result for null.
        /// </summary>
        public static explicit operator BACnet_DeviceActiveCovSubscriptions(BACnet_Any bacnetAny) {
            BACnet_DeviceActiveCovSubscriptions instance = new BACnet_DeviceActiveCovSubscriptions();

            try {
                instance.SetValue(bacnetAny);
            } catch (Exception) {
                instance = null;
            }

            return instance;
        }
    }
}
