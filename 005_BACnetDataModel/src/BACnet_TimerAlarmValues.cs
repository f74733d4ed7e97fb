
/*
 * Sequence of timer states; the nested descriptor ties the element type BACnet_TimerState to the
 * class name and builds instances, while GetBACnetElement casts each element back.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerAlarmValues : SequenceOf
  {
    public BACnet_TimerAlarmValues() : this(AsnType) { }

    protected BACnet_TimerAlarmValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_TimerState GetBACnetElement(uint aIndex)
    {
      return (BACnet_TimerState)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.alarm-values");

    public new class TypeASN1 : SequenceOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_TimerState.AsnType) { }

      /// <summary>
      /// Hands this descriptor to the protected constructor, so the new object reports the
      /// descriptor that built it rather than necessarily AsnType.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerAlarmValues(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerAlarmValues
} // BACnetDataModel
