/*
 * Represents the change-of-state list of values as a SequenceOf whose elements are
 * BACnet_PropertyStates, used as position 1 of the change-of-state Sequence. NewObjectASN1 builds
 * a list bound to the calling descriptor.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-state.list-of-values: SEQUENCE OF BACnet_PropertyStates
    /// </summary>
    public class BACnet_EventParameterChangeOfStateListOfValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-state.list-of-values");

        public BACnet_EventParameterChangeOfStateListOfValues() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfStateListOfValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_PropertyStates GetBACnetElement(uint aIndex)
        {
            // Casts the base result, so an element that is not BACnet_PropertyStates throws
            // InvalidCastException.
            return (BACnet_PropertyStates)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyStates.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfStateListOfValues(this);
            }
        }
    }
}
