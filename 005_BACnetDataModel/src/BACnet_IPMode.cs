/*
 * Wraps a BACnet enumerated value that is limited to three IP modes. The nested TypeASN1 registers
 * each name with its number once, in the shared static AsnType, and builds new instances through
 * NewObjectASN1. EnumChoice gives the same numbers as a typed enum, and GetEnumValue and SetValue
 * convert it to and from the stored unsigned value.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_IPMode : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetIPMode");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("normal", 0);
                AddValue("foreign", 1);
                AddValue("bbmd", 2);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_IPMode(this);
            }
        }
        public enum EnumChoice : uint
        {
            Normal = 0,
            Foreign = 1,
            Bbmd = 2,
        }
        public BACnet_IPMode() : this(AsnType)
        {
        }
        public BACnet_IPMode(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_IPMode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // A stored 2 comes back as Bbmd, and a null from GetUInt32Value comes back as a null
            // EnumChoice.
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice)aObject;
                SetValue((uint)vEnumChoice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
