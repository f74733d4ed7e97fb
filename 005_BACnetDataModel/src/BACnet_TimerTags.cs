
/*
 * Array of name-value entries for the timer, mirroring the escalator tags array with only the
 * descriptor's class name changed.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerTags : ArrayOf
  {
    public BACnet_TimerTags() : this(AsnType) { }

    protected BACnet_TimerTags(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_NameValue GetBACnetElement(uint aIndex)
    {
      return (BACnet_NameValue)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.tags");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType) { }

      /// <summary>
      /// Returns a new instance bound to this descriptor through the protected constructor.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerTags(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerTags
} // BACnetDataModel
