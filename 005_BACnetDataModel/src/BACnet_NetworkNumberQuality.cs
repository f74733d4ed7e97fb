/*
 * Wraps a BACnet enumerated quality of a network number, with four values from unknown at 0 to
 * configured at 3. TypeASN1 puts the names and numbers into the shared AsnType once. EnumChoice
 * gives typed code the same numbers through GetEnumValue and SetValue.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_NetworkNumberQuality : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetworkNumberQuality");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("learned", 1);
                AddValue("learned-configured", 2);
                AddValue("configured", 3);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkNumberQuality(this);
            }
        }
        public enum EnumChoice : uint
        {
            Unknown = 0,
            Learned = 1,
            LearnedConfigured = 2,
            Configured = 3,
        }
        public BACnet_NetworkNumberQuality() : this(AsnType)
        {
        }
        public BACnet_NetworkNumberQuality(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_NetworkNumberQuality(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // Returns null when GetUInt32Value gives null; otherwise a stored 2, for example, is
            // LearnedConfigured.
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                // The unboxing cast cannot fail here, because the is test above matched this exact
                // enum type.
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
