/*
 * Models the ANALOG-OUTPUT command-time-array as an ArrayOf that holds BACnet_TimeStamp elements,
 * with 16 passed as the third base argument. The parameterless constructor binds every instance to
 * the single static AsnType, and NewObjectASN1 lets that descriptor build new arrays itself.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_AnalogOutputCommandTimeArray : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-OUTPUT.command-time-array");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AnalogOutputCommandTimeArray(this);
            }
        }

        public BACnet_AnalogOutputCommandTimeArray()
            : this(AsnType)
        {

        }

        protected BACnet_AnalogOutputCommandTimeArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            // The explicit cast throws InvalidCastException if the stored element is not a
            // BACnet_TimeStamp, and passes a null element through unchanged.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }


        #endregion
    }
}
