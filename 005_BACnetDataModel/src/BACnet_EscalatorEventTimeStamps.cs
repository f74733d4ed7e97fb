
/*
 * Array of time stamps: GetBACnetElement casts each stored element to BACnet_TimeStamp, and the
 * nested descriptor's NewObjectASN1 returns a fresh instance bound to that descriptor.
 */
namespace BACnetDataModel
{
  public class BACnet_EscalatorEventTimeStamps : ArrayOf
  {
    /// <summary>
    /// The public constructor always uses the shared static AsnType, so every instance made this
    /// way reports the same descriptor.
    /// </summary>
    public BACnet_EscalatorEventTimeStamps() : this(AsnType) { }

    protected BACnet_EscalatorEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_TimeStamp GetBACnetElement(uint aIndex)
    {
      return (BACnet_TimeStamp)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR.event-time-stamps");

    public new class TypeASN1 : ArrayOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_EscalatorEventTimeStamps(this);
      }

    }; // TypeASN1

  }; // BACnet_EscalatorEventTimeStamps
} // BACnetDataModel
