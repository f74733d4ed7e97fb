/*
 * Declares a SEQUENCE OF type whose elements are BACnet_DeviceObjectReference values, with a
 * shared AsnType descriptor and a typed element accessor.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneMemberOf: SEQUENCE OF BACnetDeviceObjectReference
    /// </summary>
    public class BACnet_LifeSafetyZoneMemberOf : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneMemberOf(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.member-of");

        public BACnet_LifeSafetyZoneMemberOf()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneMemberOf(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts the fetched element. A different type throws InvalidCastException, while a null
        /// result passes through unchanged.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_DeviceObjectReference)this.GetIndexValue(aIndex);
        }
    }
}
