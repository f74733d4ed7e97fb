/*
 * Models the TREND-LOG event-message-texts as an ArrayOf of BACnet_CharacterString elements, with
 * 3 passed as the third base argument. A single static AsnType backs all parameterless instances,
 * and its NewObjectASN1 creates more.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_TrendLogEventMessageTexts : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG.event-message-texts");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogEventMessageTexts(this);
            }
        }

        public BACnet_TrendLogEventMessageTexts()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            // The cast matches the BACnet_CharacterString element type registered with the base,
            // and throws InvalidCastException for any other type.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        #endregion

    }
}
