/*
 * Array of time stamps tied to a shared descriptor. The descriptor names BACnet_TimeStamp as the
 * element type, and GetBACnetElement hands one element back in that type.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryOutputEventTimeStamps : ArrayOf
    {
        public BACnet_BinaryOutputEventTimeStamps() : this(AsnType) { }
        protected BACnet_BinaryOutputEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // The cast throws if the base returns an element that is not a BACnet_TimeStamp.
            return (BACnet_TimeStamp)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-OUTPUT.event-time-stamps");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryOutputEventTimeStamps(this);
            }
        }
    }
}
