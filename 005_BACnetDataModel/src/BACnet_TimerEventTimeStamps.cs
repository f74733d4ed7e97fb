
/*
 * Array of time stamps for the timer; GetBACnetElement casts stored elements to BACnet_TimeStamp,
 * and the descriptor creates instances bound to itself.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerEventTimeStamps : ArrayOf
  {
    public BACnet_TimerEventTimeStamps() : this(AsnType) { }

    protected BACnet_TimerEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_TimeStamp GetBACnetElement(uint aIndex)
    {
      return (BACnet_TimeStamp)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.event-time-stamps");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      /// <summary>
      /// Same element descriptor and third argument 3 as the escalator time stamp array.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerEventTimeStamps(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerEventTimeStamps
} // BACnetDataModel
