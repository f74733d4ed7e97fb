/*
 * Models the TREND-LOG-MULTIPLE event-time-stamps as an ArrayOf of BACnet_TimeStamp elements,
 * passing 3 as the third base argument. The static AsnType descriptor is shared by every
 * parameterless instance and creates new ones through NewObjectASN1.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_TrendLogMultipleEventTimeStamps : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG-MULTIPLE.event-time-stamps");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType,  3)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogMultipleEventTimeStamps(this);
            }
        }

        public BACnet_TrendLogMultipleEventTimeStamps()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogMultipleEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            // The element is cast to BACnet_TimeStamp, so another stored type throws
            // InvalidCastException and a null element comes back as null.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }


        #endregion
    }
}
