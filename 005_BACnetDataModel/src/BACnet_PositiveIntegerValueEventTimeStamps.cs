using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_PositiveIntegerValueEventTimeStamps : ArrayOf
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_PositiveIntegerValueEventTimeStamps() : this(AsnType) { }
        protected BACnet_PositiveIntegerValueEventTimeStamps(BACnet_PositiveIntegerValueEventTimeStamps.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PositiveIntegerValueEventTimeStamps(this);
            }
        }

        public static readonly TypeASN1 AsnType = new BACnet_PositiveIntegerValueEventTimeStamps.TypeASN1("POSITIVE-INTEGER-VALUE.event-time-stamps");

        // end generated changes, do not edit changes before this line
    }
}
