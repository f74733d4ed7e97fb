/*
 * Describes the list-of-cov-subscription-specifications field as a SequenceOf whose entries use
 * the Element class's AsnType. BACnet_COVMultipleSubscription registers this class's static
 * AsnType as its field number 4.
 */
namespace BACnetDataModel
{
    public class BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications : SequenceOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications.TypeASN1 AsnType = new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications.TypeASN1("BACnetCOVMultipleSubscription.list-of-cov-subscription-specifications");
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications() : this(AsnType) {}
        protected BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications(BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Reads entry aIndex through the base GetIndexValue and returns null if that entry is not
        /// of the expected element type.
        /// </summary>
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes the element descriptor and null as the third argument, where the ArrayOf
            /// types shown pass 3.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement.AsnType, null) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications(this); }

        }

        #endregion
        #endregion
    }
}
