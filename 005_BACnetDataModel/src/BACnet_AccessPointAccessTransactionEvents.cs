/*
 * Models the access-transaction-events property as a SEQUENCE OF access-event elements. A single
 * static descriptor names the property, fixes its element type and creates new instances, and the
 * typed getter casts elements read back by index.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.access-transaction-events
    ///       SEQUENCE OF BACnetAccessEvent
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointAccessTransactionEvents : SequenceOf
    {
        public BACnet_AccessPointAccessTransactionEvents()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointAccessTransactionEvents(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        /// <summary>
        /// Built once, when the class is first used; the public constructor binds every new
        /// instance to this shared descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.access-transaction-events");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AccessEvent.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessPointAccessTransactionEvents(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AccessEvent GetBACnetElement(uint aIndex)
        {
            // The direct cast throws InvalidCastException if the stored element is of another
            // type; a null lookup result stays null.
            return ((BACnet_AccessEvent)GetIndexValue(aIndex));
        }
        #endregion
    }
}
