/*
 * Models a BACnet enumerated value for network kinds. The shared TypeASN1 registers each name with
 * its number, and EnumChoice gives C# callers the same numbers. GetEnumValue and SetValue convert
 * between that enum and the unsigned number stored by the BACnet_Enumerated base.
 */
using System.Collections.Generic;

namespace BACnetDataModel
{
  //BACnetNetworkType ::= ENUMERATED {
  public class BACnet_NetworkType : BACnet_Enumerated
  {
    public BACnet_NetworkType() : this(AsnType) { }
    /// <summary>
    /// Chains through the parameterless constructor so the object is bound to AsnType before
    /// SetValue stores aObject.
    /// </summary>
    public BACnet_NetworkType(object aObject) : this() { SetValue(aObject); }
    protected BACnet_NetworkType(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetworkType");

    //MAX = 4294967295
    //    ethernet   (0),
    //    arcnet   (1),
    //    mstp   (2),
    //    ptp   (3),
    //    lontalk   (4),
    //    ipv4   (5),
    //    zigbee   (6),
    //    virtual   (7),
    //    ipv6   (9),
    //    serial   (10)
    //}

    public enum EnumChoice : uint
    {
      Ethernet = 0,
      Arcnet = 1,
      Mstp = 2,
      Ptp = 3,
      Lontalk = 4,
      Ipv4 = 5,
      Zigbee = 6,
      Virtual = 7,
      Ipv6 = 9,
      Serial = 10
    }

    /// <summary>
    /// Null stays null; any other stored number is cast straight to EnumChoice, so 8, which no
    /// member names, comes back as an unnamed enum value.
    /// </summary>
    public EnumChoice? GetEnumValue()
    {
      var value = GetUInt32Value();
      return value == null ? (EnumChoice?)null : (EnumChoice)value.GetValueOrDefault();
    }

    public override void SetValue(object aObject)
    {
      // An EnumChoice is stored as its uint number, for example Ipv6 becomes 9; any other argument
      // goes to the base unchanged.
      if (aObject is EnumChoice)
      {
        EnumChoice value = (EnumChoice)aObject;
        SetValue((uint)value);
      }
      else
        base.SetValue(aObject);
    }

    public new class TypeASN1 : BACnet_Enumerated.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName)
      {
        AddValue("ethernet", 0);
        AddValue("arcnet", 1);
        AddValue("mstp", 2);
        AddValue("ptp", 3);
        AddValue("lontalk", 4);
        AddValue("ipv4", 5);
        AddValue("zigbee", 6);
        AddValue("virtual", 7);
        AddValue("ipv6", 9);
        AddValue("serial", 10);
      }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_NetworkType(this);
      }
    }
  }
}
