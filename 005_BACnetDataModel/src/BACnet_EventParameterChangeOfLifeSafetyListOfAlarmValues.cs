/*
 * Represents the change-of-life-safety alarm-values list as a SequenceOf with
 * BACnet_LifeSafetyState elements. The life-safety Sequence registers this AsnType at its position
 * 2. NewObjectASN1 builds a list bound to the calling descriptor.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-life-safety.list-of-alarm-values: SEQUENCE OF BACnet_LifeSafetyState
    /// </summary>
    public class BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-life-safety.list-of-alarm-values");

        public BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_LifeSafetyState GetBACnetElement(uint aIndex)
        {
            // Casts the base result to BACnet_LifeSafetyState, so an element of another type
            // throws InvalidCastException.
            return (BACnet_LifeSafetyState)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_LifeSafetyState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues(this);
            }
        }
    }
}
