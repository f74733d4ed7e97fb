/*
 * Models the TREND-LOG-MULTIPLE event-message-texts as an ArrayOf of BACnet_CharacterString
 * elements, with 3 passed as the third base argument. The static AsnType descriptor is shared by
 * instances and constructs them through NewObjectASN1.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_TrendLogMultipleEventMessageTexts : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG-MULTIPLE.event-message-texts");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogMultipleEventMessageTexts(this);
            }
        }

        public BACnet_TrendLogMultipleEventMessageTexts()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogMultipleEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            // The cast relies on the registered BACnet_CharacterString element type. A mismatched
            // element throws InvalidCastException, and a null element yields null.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        #endregion

    }
}
