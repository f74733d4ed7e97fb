/*
 * Declares a SEQUENCE OF type holding BACnet_LifeSafetyState values, with a shared AsnType
 * descriptor and an accessor that casts each fetched element.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneFaultValues: SEQUENCE OF BACnetLifeSafetyState
    /// </summary>
    public class BACnet_LifeSafetyZoneFaultValues : SequenceOf
    {
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Reuses BACnet_LifeSafetyState.AsnType as the element descriptor and passes null
            /// where the array types pass a count.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LifeSafetyState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneFaultValues(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.fault-values");

        public BACnet_LifeSafetyZoneFaultValues()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneFaultValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_LifeSafetyState GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_LifeSafetyState)this.GetIndexValue(aIndex);
        }
    }
}
