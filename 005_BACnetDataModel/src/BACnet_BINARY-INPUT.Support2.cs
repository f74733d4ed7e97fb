/*
 * Typed array of BACnet_TimeStamp elements. The shared descriptor fixes the element type and
 * builds instances, and GetBACnetElement returns one element already cast to the time-stamp class.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryInputEventTimeStamps : ArrayOf
    {
        public BACnet_BinaryInputEventTimeStamps() : this(AsnType) { }
        protected BACnet_BinaryInputEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // A stored element of another type makes this cast throw instead of returning null.
            return (BACnet_TimeStamp)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-INPUT.event-time-stamps");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryInputEventTimeStamps(this);
            }
        }
    }
}
