
/*
 * Array of timer state change values; the descriptor passes 7 as the third base argument, where
 * the other arrays here pass 3 or nothing.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerStateChangeValues : ArrayOf
  {
    public BACnet_TimerStateChangeValues() : this(AsnType) { }

    protected BACnet_TimerStateChangeValues(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_TimerStateChangeValue GetBACnetElement(uint aIndex)
    {
      // Explicit cast: null passes through as null, and a stored element of another type throws
      // InvalidCastException.
      return (BACnet_TimerStateChangeValue)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.state-change-values");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_TimerStateChangeValue.AsnType, 7) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerStateChangeValues(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerStateChangeValues
} // BACnetDataModel
