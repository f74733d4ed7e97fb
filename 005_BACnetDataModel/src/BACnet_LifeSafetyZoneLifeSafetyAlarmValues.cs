/*
 * Declares a SEQUENCE OF type holding BACnet_LifeSafetyState values under its own descriptor name,
 * with a shared AsnType and a casting element accessor.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneLifeSafetyAlarmValues: SEQUENCE OF BACnetLifeSafetyState
    /// </summary>
    public class BACnet_LifeSafetyZoneLifeSafetyAlarmValues : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LifeSafetyState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneLifeSafetyAlarmValues(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.life-safety-alarm-values");

        public BACnet_LifeSafetyZoneLifeSafetyAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneLifeSafetyAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// An element that is not a BACnet_LifeSafetyState throws InvalidCastException here, and a
        /// null element is returned as null.
        /// </summary>
        public BACnet_LifeSafetyState GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_LifeSafetyState)this.GetIndexValue(aIndex);
        }
    }
}
