/*
 * Models the TREND-LOG-MULTIPLE event-message-texts-config as an ArrayOf of BACnet_CharacterString
 * elements, with 3 as the third base argument. The parameterless constructor ties each instance to
 * the static AsnType, whose NewObjectASN1 builds further instances.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_TrendLogMultipleEventMessageTextsConfig : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG-MULTIPLE.event-message-texts-config");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TrendLogMultipleEventMessageTextsConfig(this);
            }
        }

        public BACnet_TrendLogMultipleEventMessageTextsConfig()
            : this(AsnType)
        {

        }

        protected BACnet_TrendLogMultipleEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            // Casting to BACnet_CharacterString matches the element type given to the base. A
            // different stored type throws InvalidCastException, and a null element is returned
            // unchanged.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        #endregion

    }
}
