/*
 * Holds one two-state BACnet enumerated value, inactive or active, both as EnumChoice members and
 * as name/number pairs on the shared descriptor. It accepts an EnumChoice or a base value and
 * reads back a nullable EnumChoice. NewObjectASN1 creates this class from the descriptor.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_BinaryPv : BACnet_Enumerated
    {
        public BACnet_BinaryPv() : this(AsnType) { }
        public BACnet_BinaryPv(Object aObject) : this() { SetValue(aObject); }

        protected BACnet_BinaryPv(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public EnumChoice? GetEnumValue()
        {
            uint? tValue = GetUInt32Value();
            // No value gives null. Any other number is cast unchecked, so 2 returns an unnamed
            // EnumChoice.
            return tValue == null ? (EnumChoice?)null : (EnumChoice)tValue;
        }

        public override void SetValue(Object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice tEnum = (EnumChoice)aObject;
                // Forwarding the plain number keeps the call out of this EnumChoice branch.
                SetValue((uint)tEnum);
            }
            else
                base.SetValue(aObject);
        }

        public new enum EnumChoice : uint
        {
            Inactive,
            Active
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetBinaryPv");
        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Must stay in step with the enum: Inactive is 0 and Active is 1 by declaration
                // order.
                AddValue("inactive", 0);
                AddValue("active", 1);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryPv(this);
            }

        }
    }
}
