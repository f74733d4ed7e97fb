/*
 * Wraps an ArrayOf whose elements use the BACnet_TimeStamp descriptor and ties it to the shared
 * type named "ANALOG-OUTPUT.event-time-stamps". The public constructor passes the static AsnType,
 * and NewObjectASN1 on the nested TypeASN1 builds instances from that descriptor. GetBACnetElement
 * returns an indexed entry cast to BACnet_TimeStamp.
 */
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AnalogOutputEventTimeStamps : ArrayOf
    {
        public BACnet_AnalogOutputEventTimeStamps() : this(AsnType)
        {
        }

        protected BACnet_AnalogOutputEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }
        #region ASN1 type

        public class TypeASN1 : ArrayOf.TypeASN1
        {

            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AnalogOutputEventTimeStamps(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-OUTPUT.event-time-stamps");
        #endregion

    }

}
