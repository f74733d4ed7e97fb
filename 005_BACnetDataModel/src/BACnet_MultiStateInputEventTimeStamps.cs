/*
 * Holds the event-time-stamps array of a multi-state input, each element a BACnet_TimeStamp. A
 * default-constructed instance uses the shared static AsnType. The protected constructor lets
 * NewObjectASN1 pass in whichever descriptor is creating the object.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputEventTimeStamps : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.event-time-stamps");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputEventTimeStamps(this);
            }
        };

        public BACnet_MultiStateInputEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_TimeStamp
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // Returns the element as a BACnet_TimeStamp, or throws InvalidCastException if
            // something else is stored there.
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }
    }
}
