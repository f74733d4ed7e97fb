/*
 * Describes a SEQUENCE OF BACnet_CharacterString, used as the fault values list of the
 * fault-characterstring parameter. The descriptor fixes the element type, and GetBACnetElement
 * reads one item by index and casts it to that type.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetFaultParameter.fault-characterstring.list-of-fault-values: SEQUENCE OF BACnet_CharacterString
    /// </summary>
    public class BACnet_FaultParameterFaultCharacterstringListOfFaultValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-characterstring.list-of-fault-values");

        public BACnet_FaultParameterFaultCharacterstringListOfFaultValues() : this(AsnType) { }
        protected BACnet_FaultParameterFaultCharacterstringListOfFaultValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Lookup happens in the base GetIndexValue; the cast throws InvalidCastException if an
        /// element is not a BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Gives the base list descriptor BACnet_CharacterString.AsnType as its element type,
            /// with null as the third argument.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }

            /// <summary>
            /// Creates the list through the protected constructor, bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_FaultParameterFaultCharacterstringListOfFaultValues(this);
            }
        }
    }
}
