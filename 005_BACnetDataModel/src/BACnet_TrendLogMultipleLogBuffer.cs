/*
 * Models the TREND-LOG-MULTIPLE log-buffer as a SequenceOf of BACnet_LogMultipleRecord entries,
 * with null as the third base argument. All parameterless instances share the static AsnType
 * descriptor, which also creates them through NewObjectASN1.
 */
using BACnetLogger;
using System;

namespace BACnetDataModel
{
    public class BACnet_TrendLogMultipleLogBuffer : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG-MULTIPLE.log-buffer");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LogMultipleRecord.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogMultipleLogBuffer(this);
            }
        }

        public BACnet_TrendLogMultipleLogBuffer()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogMultipleLogBuffer(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_LogMultipleRecord GetBACnetElement(UInt32 aIndex)
        {
            // The cast matches the BACnet_LogMultipleRecord entry type registered with the base.
            // An entry of any other type throws InvalidCastException, and a null entry is returned
            // as null.
            return (BACnet_LogMultipleRecord)GetIndexValue(aIndex);
        }

        #endregion

    }
}
