/*
 * Declares a three-element array type of BACnet_CharacterString that has the same shape as
 * BACnet_LifeSafetyZoneEventMessageTexts. It differs only in class and descriptor name, which
 * keeps the two types apart.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Event-Message-Texts-Config:property of type BACnetARRAY[3] of BACnetCharacterString
    /// </summary>
    public class BACnet_LifeSafetyZoneEventMessageTextsConfig : ArrayOf
    {
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneEventMessageTextsConfig(this);
            }
        }

        /// <summary>
        /// The distinct descriptor name is what separates this type from the event-message-texts
        /// array, since the element type and count are the same.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.event-message-texts-config");

        public BACnet_LifeSafetyZoneEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
