/*
 * Bit string for the COV increment, with no named bits. Typed indexing takes a cast number:
 * (EnumChoice)1 reaches base bit 1. Instances come from the shared descriptor, and the Object
 * constructor passes its argument to SetValue after default setup.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_BitstringValueCovIncrement : BACnet_BitString
    {
        // this BIT STRING has no named bits
        public enum EnumChoice : uint { }

        public BACnet_BitstringValueCovIncrement() : this(AsnType) { }
        public BACnet_BitstringValueCovIncrement(Object aObject) : this() { SetValue(aObject); }
        protected BACnet_BitstringValueCovIncrement(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public bool? GetIndexValue(EnumChoice aIndex)
        {
            // Only converts the enum to its number; the nullable result is the base's.
            return base.GetIndexValue((uint)aIndex);
        }

        public void SetAllValues(bool aDefaultValue)
        {
            // The memberless EnumChoice gives an empty array, so the loop does not run and no bits
            // change.
            Array tEnumValueArray = Enum.GetValues(typeof(EnumChoice));
            foreach (uint tIndex in tEnumValueArray)
                base.SetIndexValue(tIndex, aDefaultValue);
        }

        public void SetIndexValue(EnumChoice aIndex, bool aValue)
        {
            base.SetIndexValue((uint)aIndex, aValue);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BITSTRING-VALUE.cov-increment");

        new public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BitstringValueCovIncrement(this);
            }
        }
    }
}
