/*
 * Represents a list of character strings as a SequenceOf whose elements are described by
 * BACnet_CharacterString.AsnType. The change-of-characterstring Sequence registers this list's
 * AsnType as its ListOfAlarmValues field. NewObjectASN1 builds a list bound to the calling
 * descriptor.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-characterstring.list-of-alarm-values: SEQUENCE OF BACnet_CharacterString
    /// </summary>
    public class BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-characterstring.list-of-alarm-values");

        public BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Casts the base result, so an element of another type throws InvalidCastException.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues(this);
            }
        }
    }
}
