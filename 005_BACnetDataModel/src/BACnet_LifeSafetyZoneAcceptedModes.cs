/*
 * Declares a SEQUENCE OF type whose elements are BACnet_LifeSafetyMode values, with a shared
 * descriptor in AsnType and a typed accessor that casts each fetched element.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneAcceptedModes: SEQUENCE OF BACnetLifeSafetyMode
    /// </summary>
    public class BACnet_LifeSafetyZoneAcceptedModes : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes null where the three-element array types in this model pass their element
            /// count.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LifeSafetyMode.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneAcceptedModes(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.accepted-modes");

        public BACnet_LifeSafetyZoneAcceptedModes()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneAcceptedModes(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts whatever GetIndexValue returns: an element of another type throws
        /// InvalidCastException, while a null result passes through as null.
        /// </summary>
        public BACnet_LifeSafetyMode GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_LifeSafetyMode)this.GetIndexValue(aIndex);
        }
    }
}
