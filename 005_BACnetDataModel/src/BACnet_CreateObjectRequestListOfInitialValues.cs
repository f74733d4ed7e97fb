/*
 * Holds the CreateObject request's list of initial values as a SequenceOf whose element descriptor
 * is BACnet_PropertyValue.AsnType; GetBACnetElement casts the element at a given index to that
 * type.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// CreateObject-Request.listOfInitialValues: SEQUENCE OF BACnet_PropertyValue
    /// </summary>
    public class BACnet_CreateObjectRequestListOfInitialValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("CreateObject-Request.listOfInitialValues");

        public BACnet_CreateObjectRequestListOfInitialValues() : this(AsnType) { }
        protected BACnet_CreateObjectRequestListOfInitialValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_PropertyValue GetBACnetElement(uint aIndex)
        {
            // aIndex is passed unchanged to GetIndexValue; an element of any other type makes the
            // cast throw InvalidCastException.
            return (BACnet_PropertyValue)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyValue.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CreateObjectRequestListOfInitialValues(this);
            }
        }
    }
}
