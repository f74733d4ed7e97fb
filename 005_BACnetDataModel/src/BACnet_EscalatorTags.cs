/*
 * Array of name-value entries, read back through GetBACnetElement as BACnet_NameValue and created
 * from the shared descriptor.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
  [JsonObject]
  public class BACnet_EscalatorTags : ArrayOf
  {
    public BACnet_EscalatorTags() : this(AsnType) { }

    protected BACnet_EscalatorTags(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_NameValue GetBACnetElement(uint aIndex)
    {
      return (BACnet_NameValue)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR.tags");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      /// <summary>
      /// Only the class name and element descriptor are passed; the third argument that the message
      /// text arrays supply is left out here.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_EscalatorTags(this);
      }

    }; // TypeASN1

  }; // BACnet_EscalatorTags
} // BACnetDataModel
