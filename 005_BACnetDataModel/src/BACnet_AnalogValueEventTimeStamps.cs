/*
 * Holds an ArrayOf of BACnet_TimeStamp entries bound to the descriptor
 * "ANALOG-VALUE.event-time-stamps". The public constructor reuses the static AsnType, and
 * NewObjectASN1 on the nested TypeASN1 creates further instances for that descriptor.
 * GetBACnetElement returns an indexed entry cast to BACnet_TimeStamp.
 */
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
    public class BACnet_AnalogValueEventTimeStamps : ArrayOf
    {
        public BACnet_AnalogValueEventTimeStamps() : this(AsnType)
        {
        }

        protected BACnet_AnalogValueEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                return new BACnet_AnalogValueEventTimeStamps(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-VALUE.event-time-stamps");
        #endregion

    }

}
