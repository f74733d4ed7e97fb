/*
 * Represents a list of bit strings as a SequenceOf whose element descriptor is
 * BACnet_BitString.AsnType. The static AsnType is the descriptor for the list, and its
 * NewObjectASN1 builds a list bound to whichever descriptor called it. GetBACnetElement gives
 * typed access to one element.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-bitstring.list-of-bitstring-values: SEQUENCE OF BACnet_BitString
    /// </summary>
    public class BACnet_EventParameterChangeOfBitstringListOfBitstringValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-bitstring.list-of-bitstring-values");

        public BACnet_EventParameterChangeOfBitstringListOfBitstringValues() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfBitstringListOfBitstringValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_BitString GetBACnetElement(uint aIndex)
        {
            // Casts the base result, so an element of another type throws InvalidCastException.
            return (BACnet_BitString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_BitString.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfBitstringListOfBitstringValues(this);
            }
        }
    }
}
