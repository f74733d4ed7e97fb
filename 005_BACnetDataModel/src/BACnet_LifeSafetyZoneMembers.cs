/*
 * Declares a SEQUENCE OF type of BACnet_DeviceObjectReference elements with its own descriptor
 * name, a shared AsnType and a casting element accessor.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneMembers: SEQUENCE OF BACnetDeviceObjectReference
    /// </summary>
    public class BACnet_LifeSafetyZoneMembers : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneMembers(this);
            }
        }

        /// <summary>
        /// The descriptor name differs from the class name, so look up this type by its descriptor
        /// name.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.zone-members");

        public BACnet_LifeSafetyZoneMembers()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneMembers(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_DeviceObjectReference GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_DeviceObjectReference)this.GetIndexValue(aIndex);
        }
    }
}
