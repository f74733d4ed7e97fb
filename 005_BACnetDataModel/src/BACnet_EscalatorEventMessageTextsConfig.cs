/*
 * Same shape as the escalator message texts array, registered under its own descriptor name;
 * instances built through the descriptor are tied to it by the protected constructor.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
  [JsonObject]
  public class BACnet_EscalatorEventMessageTextsConfig : ArrayOf
  {
    public BACnet_EscalatorEventMessageTextsConfig() : this(AsnType) { }

    protected BACnet_EscalatorEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_CharacterString GetBACnetElement(uint aIndex)
    {
      return (BACnet_CharacterString)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR.event-message-texts-config");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      /// <summary>
      /// Passes the character string descriptor as the element type plus 3 as the third argument,
      /// exactly as the message texts array does.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_EscalatorEventMessageTextsConfig(this);
      }

    }; // TypeASN1

  }; // BACnet_EscalatorEventMessageTextsConfig
} // BACnetDataModel
