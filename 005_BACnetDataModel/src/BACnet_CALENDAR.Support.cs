/*
 * Typed sequence of calendar entries. The shared descriptor gives BACnet_CalendarEntry as the
 * element type and builds instances, and GetBACnetElement returns one entry in that class.
 */
namespace BACnetDataModel
{
    public class BACnet_CalendarDateList : SequenceOf
    {
        public BACnet_CalendarDateList() : this(AsnType) { }
        protected BACnet_CalendarDateList(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CalendarEntry GetBACnetElement(uint aIndex)
        {
            // The cast throws if the stored element is not a BACnet_CalendarEntry.
            return (BACnet_CalendarEntry)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("CALENDAR.date-list");

        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Null is passed as the third argument to the SequenceOf descriptor.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CalendarEntry.AsnType, null) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CalendarDateList(this);
            }
        }
    }
}
