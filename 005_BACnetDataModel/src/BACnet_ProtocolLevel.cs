/*
 * Models a BACnet enumerated value for four protocol levels, physical through non-BACnet
 * application, numbered 0 to 3. The shared TypeASN1 registers each name with its number.
 * GetEnumValue and SetValue convert between EnumChoice and the unsigned number stored by
 * BACnet_Enumerated.
 */
using System.Collections.Generic;

namespace BACnetDataModel
{
  //BACnetProtocolLevel ::= ENUMERATED (
  public class BACnet_ProtocolLevel : BACnet_Enumerated
  {
    public BACnet_ProtocolLevel() : this(AsnType) { }
    public BACnet_ProtocolLevel(object aObject) : this() { SetValue(aObject); }
    protected BACnet_ProtocolLevel(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetProtocolLevel");

    //MAX = 4294967295

    //    physical (0),
    //    protocol (1),
    //    bacnet-application(2),
    //    non-bacnet-application (3)
    //}

    public enum EnumChoice : uint
    {
      Physical = 0,
      Protocol = 1,
      BacnetApplication = 2,
      NonBacnetApplication = 3
    }

    /// <summary>
    /// Returns null when no number is stored; otherwise it casts the number, so 2 gives
    /// BacnetApplication.
    /// </summary>
    public EnumChoice? GetEnumValue()
    {
      var value = GetUInt32Value();
      return value == null ? (EnumChoice?)null : (EnumChoice)value.GetValueOrDefault();
    }

    public override void SetValue(object aObject)
    {
      // An EnumChoice is stored as its uint number; anything else goes to the base unchanged.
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
        AddValue("physical", 0);
        AddValue("protocol", 1);
        AddValue("bacnet-application", 2);
        AddValue("non-bacnet-application", 3);
      }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_ProtocolLevel(this);
      }
    }
  }
}
