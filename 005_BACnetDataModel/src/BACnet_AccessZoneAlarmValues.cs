/*
 * Models the alarm-values property of an access zone as a SEQUENCE OF occupancy-state values. A
 * static descriptor records the element type and creates instances, and the getter casts indexed
 * elements.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.alarm-values
    ///       SEQUENCE OF BACnetAccessZoneOccupancyState
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessZoneAlarmValues : SequenceOf
    {
        public BACnet_AccessZoneAlarmValues()
            : this(AsnType)
        {

        }

        protected BACnet_AccessZoneAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.alarm-values");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AccessZoneOccupancyState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The factory binds the new sequence to this descriptor.
                return new BACnet_AccessZoneAlarmValues(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AccessZoneOccupancyState GetBACnetElement(uint aIndex)
        {
            // Throws InvalidCastException if the element is not a BACnet_AccessZoneOccupancyState;
            // a null result stays null.
            return ((BACnet_AccessZoneOccupancyState)GetIndexValue(aIndex));
        }
        #endregion
    }
}
