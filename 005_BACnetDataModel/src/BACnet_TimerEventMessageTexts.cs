
/*
 * Array of character strings for the timer, built the same way as the escalator one: shared static
 * descriptor, element type BACnet_CharacterString, and 3 as the third base argument.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerEventMessageTexts : ArrayOf
  {
    public BACnet_TimerEventMessageTexts() : this(AsnType) { }

    protected BACnet_TimerEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_CharacterString GetBACnetElement(uint aIndex)
    {
      // A null entry is returned as null; an entry of any other type throws InvalidCastException.
      return (BACnet_CharacterString)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.event-message-texts");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerEventMessageTexts(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerEventMessageTexts
} // BACnetDataModel
