/*
 * Three-element array of character strings for the configured event message texts of an access
 * zone. It has the same shape as the plain message-text array, and differs only in its ASN.1 name.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.event-message-texts-config: ARRAY SIZE(3) OF BACnet_CharacterString
    /// </summary>
    public class BACnet_AccessZoneEventMessageTextsConfig : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.event-message-texts-config");

        public BACnet_AccessZoneEventMessageTextsConfig() : this(AsnType) { }
        protected BACnet_AccessZoneEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            /// <summary>
            /// The protected constructor is used so the new instance keeps this type object rather
            /// than the static AsnType.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessZoneEventMessageTextsConfig(this);
            }
        }
    }
}
