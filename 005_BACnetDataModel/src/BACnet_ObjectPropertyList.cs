/*
 * Models a BACnet array of property identifiers. TypeAsn1 names the array PropertyList and fixes
 * BACnet_PropertyIdentifier as the element type, and GetBacnetElement returns one element cast to
 * that type.
 */
namespace BACnetDataModel
{
  public class BACnet_ObjectPropertyList : ArrayOf
  {
    public BACnet_PropertyIdentifier GetBacnetElement(uint aIndex)
    {
      return (BACnet_PropertyIdentifier)GetIndexValue(aIndex);
    }
    public BACnet_ObjectPropertyList() : this(TypeAsnObject) { }
    protected BACnet_ObjectPropertyList(ArrayOf.TypeASN1 aTypeAsn1) : base(aTypeAsn1) { }
    public static readonly TypeAsn1 TypeAsnObject = new TypeAsn1("PropertyList");

    public class TypeAsn1 : ArrayOf.TypeASN1
    {
      public TypeAsn1(string aClassName) : base(aClassName, BACnet_PropertyIdentifier.AsnType, null) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_ObjectPropertyList(this);
      }
    }
  }
}
