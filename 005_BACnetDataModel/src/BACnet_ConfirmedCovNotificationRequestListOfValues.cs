/*
 * Models the listOfValues field of a COV notification request as a SequenceOf whose element
 * descriptor, BACnet_PropertyValue.AsnType, is handed to the base by the TypeASN1 constructor.
 * GetBACnetElement reads the element at a uint position and casts it to BACnet_PropertyValue.
 * NewObjectASN1 lets the static AsnType descriptor build instances of this class.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_ConfirmedCovNotificationRequestListOfValues : SequenceOf {

        //------------------------------------------------------
        public BACnet_ConfirmedCovNotificationRequestListOfValues() : this(AsnType) {}
        protected BACnet_ConfirmedCovNotificationRequestListOfValues(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        //------------------------------------------------------
        // Get methods to access elements
        //------------------------------------------------------

        public BACnet_PropertyValue GetBACnetElement(uint aIndex) {
            return (BACnet_PropertyValue)GetIndexValue(aIndex);
        }


        //------------------------------------------------------
        // Static declaration
        //------------------------------------------------------

        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedCOVNotification-Request.listOfValues");
        public class TypeASN1 : SequenceOf.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_PropertyValue.AsnType) {}

            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_ConfirmedCovNotificationRequestListOfValues(this);
            }
        }
    }
}
