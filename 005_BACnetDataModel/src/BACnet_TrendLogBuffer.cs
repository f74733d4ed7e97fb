/*
 * Models the TREND-LOG log-buffer as a SequenceOf of BACnet_LogRecord entries, with null as the
 * third base argument. The static AsnType descriptor is shared by instances and creates them via
 * NewObjectASN1.
 */
using BACnetLogger;
using System;

namespace BACnetDataModel
{
    public class BACnet_TrendLogBuffer : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG.log-buffer");


        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LogRecord.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogBuffer(this);
            }
        }

        public BACnet_TrendLogBuffer()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogBuffer(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_LogRecord GetBACnetElement(UInt32 aIndex)
        {
            // The cast to BACnet_LogRecord throws InvalidCastException on any other stored type,
            // and returns null for a null entry.
            return (BACnet_LogRecord)GetIndexValue(aIndex);
        }

        #endregion

    }
}
