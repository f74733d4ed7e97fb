/*
 * Unsized sequence of device-object references listing an access zone's exit points. The static
 * AsnType names the type and sets the element type.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.exit-points: SEQUENCE OF BACnet_DeviceObjectReference
    /// </summary>
    public class BACnet_AccessZoneExitPoints : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.exit-points");

        public BACnet_AccessZoneExitPoints() : this(AsnType) { }
        protected BACnet_AccessZoneExitPoints(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Null is passed as the third argument where the fixed arrays pass a size of 3.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessZoneExitPoints(this);
            }
        }
    }
}
