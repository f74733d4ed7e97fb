/*
 * Wraps an array of character strings: the static descriptor names the element type and creates
 * instances, while GetBACnetElement returns each element as BACnet_CharacterString.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
  [JsonObject]
  public class BACnet_EscalatorEventMessageTexts : ArrayOf
  {
    public BACnet_EscalatorEventMessageTexts() : this(AsnType) { }

    protected BACnet_EscalatorEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_CharacterString GetBACnetElement(uint aIndex)
    {
      // Explicit cast: a null entry comes back as null, and an entry of any other type throws
      // InvalidCastException.
      return (BACnet_CharacterString)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR.event-message-texts");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_EscalatorEventMessageTexts(this);
      }

    }; // TypeASN1

  }; // BACnet_EscalatorEventMessageTexts
} // BACnetDataModel
