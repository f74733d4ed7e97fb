/*
 * Array whose elements are themselves bit strings of the alarm-values element type. The descriptor
 * names that element class and creates instances, and GetBACnetElement returns one element in that
 * class.
 */
namespace BACnetDataModel
{
    public class BACnet_BitstringValueAlarmValues : ArrayOf
    {
        public BACnet_BitstringValueAlarmValues() : this(AsnType) { }
        protected BACnet_BitstringValueAlarmValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_BitstringValueAlarmValuesElement GetBACnetElement(uint aIndex)
        {
            return (BACnet_BitstringValueAlarmValuesElement)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BITSTRING-VALUE.alarm-values");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Unlike the event-text arrays, no third argument is given here.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_BitstringValueAlarmValuesElement.AsnType) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BitstringValueAlarmValues(this);
            }
        }
    }
}
