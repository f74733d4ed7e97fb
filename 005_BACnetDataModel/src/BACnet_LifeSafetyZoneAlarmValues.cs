/*
 * Declares a SEQUENCE OF type whose elements are BACnet_LifeSafetyState values, shared through the
 * AsnType descriptor and read back through a casting accessor.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneAlarmValues: (SEQUENCE OF BACnetLifeSafetyState)
    /// </summary>
    public class BACnet_LifeSafetyZoneAlarmValues : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LifeSafetyState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneAlarmValues(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.alarm-values");

        public BACnet_LifeSafetyZoneAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The element type comes from BACnet_LifeSafetyState.AsnType, so the cast holds for
        /// elements created by that descriptor. A null result passes through unchanged.
        /// </summary>
        public BACnet_LifeSafetyState GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_LifeSafetyState)this.GetIndexValue(aIndex);
        }
    }
}
