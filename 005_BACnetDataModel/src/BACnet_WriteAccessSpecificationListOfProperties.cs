/*
 * A SequenceOf whose descriptor hands BACnet_PropertyValue.AsnType to the base as its element
 * type, so GetBACnetElement can cast each indexed element back to that type.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// WriteAccessSpecification.listOfProperties: SEQUENCE OF BACnet_PropertyValue
    /// </summary>
    public class BACnet_WriteAccessSpecificationListOfProperties : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("WriteAccessSpecification.listOfProperties");

        public BACnet_WriteAccessSpecificationListOfProperties() : this(AsnType) { }
        protected BACnet_WriteAccessSpecificationListOfProperties(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_PropertyValue GetBACnetElement(uint aIndex)
        {
            // The cast relies on the element type registered in TypeASN1 below.
            return (BACnet_PropertyValue)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Unlike the Sequence types, this adds no fields: the element type passed here is the
            /// whole description of the list.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyValue.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_WriteAccessSpecificationListOfProperties(this);
            }
        }
    }
}
