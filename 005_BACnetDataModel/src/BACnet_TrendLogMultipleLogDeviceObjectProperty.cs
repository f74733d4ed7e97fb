/*
 * Models the TREND-LOG-MULTIPLE log-device-object-property list as an ArrayOf of
 * BACnet_DeviceObjectPropertyReference elements, with null as the third base argument. The static
 * AsnType is shared by parameterless instances and builds new lists through NewObjectASN1.
 */
using BACnetLogger;
using System;

namespace BACnetDataModel
{
    public class BACnet_TrendLogMultipleLogDeviceObjectProperty : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG-MULTIPLE.log-device-object-property");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectPropertyReference.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogMultipleLogDeviceObjectProperty(this);
            }
        }

        public BACnet_TrendLogMultipleLogDeviceObjectProperty()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogMultipleLogDeviceObjectProperty(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_DeviceObjectPropertyReference GetBACnetElement(UInt32 aIndex)
        {
            // Elements are cast to BACnet_DeviceObjectPropertyReference, the type registered with
            // the base. A mismatched element throws InvalidCastException, and a null element
            // passes through as null.
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(aIndex);
        }

        #endregion

    }
}
