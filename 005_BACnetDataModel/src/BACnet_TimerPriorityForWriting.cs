
/*
 * Unsigned value restricted through its descriptor, which sets a minimum of 1 and a maximum of 16
 * when it is constructed.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerPriorityForWriting : BACnet_Unsigned
  {
    public BACnet_TimerPriorityForWriting() : this(AsnType) { }

    /// <summary>
    /// Calls this() first so the descriptor is attached before SetValue stores the given object.
    /// </summary>
    public BACnet_TimerPriorityForWriting(object aObject) : this()
    {
      SetValue(aObject);
    }

    protected BACnet_TimerPriorityForWriting(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.priority-for-writing");

    public new class TypeASN1 : BACnet_Unsigned.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // Bounds are set once per descriptor, so every instance created from AsnType shares the 1
        // to 16 range.
        SetMinValue(1);
        SetMaxValue(16);
      }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerPriorityForWriting(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerPriorityForWriting
} // BACnetDataModel
