/*
 * Describes a SEQUENCE OF BACnet_Any, the list used as the extended event parameter's Parameters
 * field. Its descriptor names the element type, and GetBACnetElement casts the items it reads to
 * BACnet_Any.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.extended.parameters: SEQUENCE OF BACnet_Any
    /// </summary>
    public class BACnet_EventParameterExtendedParameters : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.extended.parameters");

        public BACnet_EventParameterExtendedParameters() : this(AsnType) { }
        protected BACnet_EventParameterExtendedParameters(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// The base GetIndexValue does the lookup; the cast throws InvalidCastException for an
        /// element of another type.
        /// </summary>
        public BACnet_Any GetBACnetElement(uint aIndex)
        {
            return (BACnet_Any)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Gives the base list descriptor BACnet_Any.AsnType as its element type, with null as
            /// the third argument.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_Any.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterExtendedParameters(this);
            }
        }
    }
}
