/*
 * Holds the event-time-stamps array of a multi-state output as an ArrayOf BACnet_TimeStamp. The
 * static AsnType names the array and fixes its element type. Both constructors end up in the
 * ArrayOf base, and the public constructor always supplies the shared descriptor.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateOutputEventTimeStamps : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT.event-time-stamps");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputEventTimeStamps(this);
            }
        };

        public BACnet_MultiStateOutputEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_TimeStamp
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // A wrongly typed element makes this cast throw.
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }
    }
}
