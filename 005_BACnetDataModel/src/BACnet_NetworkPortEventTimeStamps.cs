using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Event-Time-Stamps
    /// </summary>
    public class BACnet_NetworkPortEventTimeStamps : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Event-Time-Stamps
        /// </summary>
        public static BACnet_NetworkPortEventTimeStamps.TypeASN1 AsnType = new BACnet_NetworkPortEventTimeStamps.TypeASN1("Network-Port.event-time-stamps");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortEventTimeStamps() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortEventTimeStamps(BACnet_NetworkPortEventTimeStamps.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// ASN1-Type Manager
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Construct object
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances created here have three BACnet_TimeStamp elements, the fixed length
                // being set by the 3 passed to the base.
                return new BACnet_NetworkPortEventTimeStamps(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // The cast requires a BACnet_TimeStamp at the requested index; any other element type
            // there throws InvalidCastException.
            return (BACnet_TimeStamp)base.GetIndexValue(aIndex);
        }
    }
}
