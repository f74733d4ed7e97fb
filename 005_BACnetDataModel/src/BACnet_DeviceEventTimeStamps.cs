/*
 * Models a device's event time stamps as an ArrayOf whose entries use BACnet_TimeStamp.AsnType.
 * The nested TypeASN1 passes that descriptor and 3 to the ArrayOf base and acts as the factory for
 * instances.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceEventTimeStamps : ArrayOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceEventTimeStamps.TypeASN1 AsnType = new BACnet_DeviceEventTimeStamps.TypeASN1("DEVICE.event-time-stamps");
        public BACnet_DeviceEventTimeStamps() : this(AsnType) {}
        protected BACnet_DeviceEventTimeStamps(BACnet_DeviceEventTimeStamps.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Returns null when entry aIndex is not a BACnet_TimeStamp.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_TimeStamp; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceEventTimeStamps(this); }

        }

        #endregion
        #endregion
    }
}
