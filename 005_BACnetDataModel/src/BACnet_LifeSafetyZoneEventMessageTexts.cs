/*
 * Declares a three-element array type of BACnet_CharacterString, registered under its own
 * descriptor name in AsnType, with a typed accessor for single entries.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyZoneEventMessageTexts: BACnetARRAY[3] of BACnetCharacterString
    /// </summary>
    public class BACnet_LifeSafetyZoneEventMessageTexts : ArrayOf
    {
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The 3 is given to the shared descriptor, so every instance built from AsnType
            /// carries the same element count.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyZoneEventMessageTexts(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-ZONE.event-message-texts");

        public BACnet_LifeSafetyZoneEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_LifeSafetyZoneEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts the fetched entry, so an entry that is not a BACnet_CharacterString throws
        /// InvalidCastException, and null stays null.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
