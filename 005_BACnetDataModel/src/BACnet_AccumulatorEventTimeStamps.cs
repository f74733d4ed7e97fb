/*
 * Three-element array of BACnet_TimeStamp values for an accumulator's event time stamps. The
 * static AsnType fixes the ASN.1 name, the element type and the size.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// ACCUMULATOR.event-time-stamps: ARRAY SIZE(3) OF BACnet_TimeStamp
    /// </summary>
    public class BACnet_AccumulatorEventTimeStamps : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCUMULATOR.event-time-stamps");

        public BACnet_AccumulatorEventTimeStamps() : this(AsnType) { }
        protected BACnet_AccumulatorEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // The cast throws InvalidCastException if the stored element is not a
            // BACnet_TimeStamp.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccumulatorEventTimeStamps(this);
            }
        }
    }
}
