/*
 * Three-element array of character strings for an access zone's event message texts. The static
 * AsnType fixes the ASN.1 name, the element type and the size, and NewObjectASN1 on that type
 * builds instances bound to it.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.event-message-texts: ARRAY SIZE(3) OF BACnet_CharacterString
    /// </summary>
    public class BACnet_AccessZoneEventMessageTexts : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.event-message-texts");

        public BACnet_AccessZoneEventMessageTexts() : this(AsnType) { }
        protected BACnet_AccessZoneEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The cast throws InvalidCastException if the stored element is not a
            // BACnet_CharacterString; index checks are left to GetIndexValue.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessZoneEventMessageTexts(this);
            }
        }
    }
}
