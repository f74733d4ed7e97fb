/*
 * Declares a three-element array type whose entries are BACnet_TimeStamp values, with a shared
 * descriptor in AsnType and a typed accessor for single entries.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneEventTimeStamps: BACnetARRAY[3] of BACnetTimeStamp
    /// </summary>
    public class BACnet_LifeSafetyZoneEventTimeStamps : ArrayOf
    {
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneEventTimeStamps(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.event-time-stamps");

        public BACnet_LifeSafetyZoneEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts the fetched entry to BACnet_TimeStamp. Another type throws InvalidCastException,
        /// while null passes through.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }
    }
}
