
/*
 * Ordered sequence, not array, of escalator fault values; the descriptor passes
 * BACnet_EscalatorFault.AsnType to the SequenceOf base, and GetBACnetElement casts elements back
 * to that class.
 */
namespace BACnetDataModel
{
  public class BACnet_EscalatorFaultSignals : SequenceOf
  {
    public BACnet_EscalatorFaultSignals() : this(AsnType) { }

    protected BACnet_EscalatorFaultSignals(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_EscalatorFault GetBACnetElement(uint aIndex)
    {
      return (BACnet_EscalatorFault)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR.fault-signals");

    public new class TypeASN1 : SequenceOf.TypeASN1
    {
      /// <summary>
      /// Unlike the array descriptors, the sequence base takes no third argument here.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_EscalatorFault.AsnType) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_EscalatorFaultSignals(this);
      }

    }; // TypeASN1

  }; // BACnet_EscalatorFaultSignals
} // BACnetDataModel
