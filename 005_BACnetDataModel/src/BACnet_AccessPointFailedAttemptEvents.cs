/*
 * Models the failed-attempt-events property as a SEQUENCE OF access-event elements. Its static
 * descriptor names the property, sets the element type and creates instances, and the getter casts
 * indexed elements.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.failed-attempt-events
    ///       SEQUENCE OF BACnetAccessEvent
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointFailedAttemptEvents : SequenceOf
    {
        public BACnet_AccessPointFailedAttemptEvents()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointFailedAttemptEvents(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.failed-attempt-events");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AccessEvent.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an empty sequence tied to this descriptor.
                return new BACnet_AccessPointFailedAttemptEvents(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AccessEvent GetBACnetElement(uint aIndex)
        {
            // InvalidCastException if the stored element is of another type; a null result passes
            // through as null.
            return ((BACnet_AccessEvent)GetIndexValue(aIndex));
        }
        #endregion
    }
}
