/*
 * Models the event-time-stamps property as a three-element ARRAY of time stamps. A static
 * descriptor fixes the element type and count, builds instances, and supports the typed getter.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.event-time-stamps
    ///       ARRAY[3] OF BACnetTimeStamp
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointEventTimeStamps : ArrayOf
    {
        public BACnet_AccessPointEventTimeStamps()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.event-time-stamps");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The factory binds the new array to this descriptor through the protected
                // constructor.
                return new BACnet_AccessPointEventTimeStamps(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // A direct cast; an element that is not a BACnet_TimeStamp throws
            // InvalidCastException.
            return ((BACnet_TimeStamp)GetIndexValue(aIndex));
        }
        #endregion
    }
}
