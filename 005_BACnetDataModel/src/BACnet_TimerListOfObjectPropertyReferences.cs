
/*
 * Sequence of device object property references: the descriptor links
 * BACnet_DeviceObjectPropertyReference.AsnType to the class name, and GetBACnetElement casts each
 * element to that class.
 */
namespace BACnetDataModel
{
  public class BACnet_TimerListOfObjectPropertyReferences : SequenceOf
  {
    public BACnet_TimerListOfObjectPropertyReferences() : this(AsnType) { }

    protected BACnet_TimerListOfObjectPropertyReferences(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    public BACnet_DeviceObjectPropertyReference GetBACnetElement(uint aIndex)
    {
      return (BACnet_DeviceObjectPropertyReference)GetIndexValue(aIndex);
    }

    public static readonly TypeASN1 AsnType = new TypeASN1("TIMER.list-of-object-property-references");

    /// <summary>
    /// Declared with new so it hides SequenceOf.TypeASN1; inside this class the bare name TypeASN1,
    /// as used in the constructors and in AsnType, means this nested class.
    /// </summary>
    public new class TypeASN1 : SequenceOf.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName, BACnet_DeviceObjectPropertyReference.AsnType) { }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_TimerListOfObjectPropertyReferences(this);
      }

    }; // TypeASN1

  }; // BACnet_TimerListOfObjectPropertyReferences
} // BACnetDataModel
