
/*
 * Config counterpart of the timer message texts: identical element type and base arguments, and
 * only the descriptor's class name differs.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerEventMessageTextsConfig : ArrayOf
  {
    /// <summary>
    /// Chains to the protected constructor with AsnType; that static field is initialized before
    /// any instance constructor runs, so the base does not receive null from this path.
    /// </summary>
    public BACnet_TimerEventMessageTextsConfig() : this(AsnType) { }

    protected BACnet_TimerEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_CharacterString GetBACnetElement(uint aIndex)
    {
      return (BACnet_CharacterString)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.event-message-texts-config");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerEventMessageTextsConfig(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerEventMessageTextsConfig
} // BACnetDataModel
