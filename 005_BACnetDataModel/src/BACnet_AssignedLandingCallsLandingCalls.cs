/*
 * Holds the landing-calls list of an assigned landing calls record as a SequenceOf whose elements
 * are BACnet_AssignedLandingCallsLandingCallsElement; the record's LandingCalls field is typed by
 * this class's AsnType.
 */
namespace BACnetDataModel
{
    public class BACnet_AssignedLandingCallsLandingCalls : SequenceOf
    {

        #region ' Contructors '

        public BACnet_AssignedLandingCallsLandingCalls()
            : this(AsnType)
        {
        }

        protected BACnet_AssignedLandingCallsLandingCalls(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Casts directly, so an element of another type throws InvalidCastException, while null
        /// passes through.
        /// </summary>
        public BACnet_AssignedLandingCallsLandingCallsElement GetBACnetElement(uint aIndex)
        {
            return (BACnet_AssignedLandingCallsLandingCallsElement)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAssignedLandingCalls.landing-calls");
        #region ' TypeASN.1 class '

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AssignedLandingCallsLandingCallsElement.AsnType)
            {
            }

            #endregion

            #region ' Methods '

            /// <summary>
            /// Lets code holding only the descriptor create a new list bound to it.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AssignedLandingCallsLandingCalls(this);
            }

            #endregion
        }

        #endregion
    }
}
