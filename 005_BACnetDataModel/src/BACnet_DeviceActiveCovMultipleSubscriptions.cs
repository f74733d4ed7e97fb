/*
 * Holds a device's active COV multiple subscriptions as a SequenceOf whose element descriptor is
 * BACnet_COVMultipleSubscription.AsnType, so each entry is a full five-field subscription
 * sequence. The nested TypeASN1 passes that descriptor to its base and creates instances bound to
 * itself.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceActiveCovMultipleSubscriptions : SequenceOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceActiveCovMultipleSubscriptions.TypeASN1 AsnType = new BACnet_DeviceActiveCovMultipleSubscriptions.TypeASN1("DEVICE.active-cov-multiple-subscriptions");
        public BACnet_DeviceActiveCovMultipleSubscriptions() : this(AsnType) {}
        protected BACnet_DeviceActiveCovMultipleSubscriptions(BACnet_DeviceActiveCovMultipleSubscriptions.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Returns null, through the as cast, when entry aIndex is not a
        /// BACnet_COVMultipleSubscription.
        /// </summary>
        public BACnet_COVMultipleSubscription GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_COVMultipleSubscription; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_COVMultipleSubscription.AsnType, null) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceActiveCovMultipleSubscriptions(this); }

        }

        #endregion
        #endregion
    }
}
