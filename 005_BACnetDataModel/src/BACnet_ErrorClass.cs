/*
 * Wraps an error-class code as an enumerated ASN.1 value, pairing a C# enum with a descriptor that
 * registers the same eight numbers, 0 to 7, under lower-case text names. Instances from the public
 * constructors share the static AsnType descriptor. SetValue turns an EnumChoice into its uint
 * before the base class stores it, and GetEnumValue casts the stored number back, returning null
 * when none is stored.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_ErrorClass : BACnet_Enumerated
    {
        public BACnet_ErrorClass()
            : this(AsnType)
        {
        }
        public BACnet_ErrorClass(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_ErrorClass(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region [ Value ]
        public EnumChoice? GetEnumValue()
        {
            uint? value = GetUInt32Value();
            if (!value.HasValue)
                return null;
            // There is no range check: a stored 9 comes back as (EnumChoice)9, which no member
            // names.
            return (EnumChoice)value.Value;
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else
                base.SetValue(aObject);
        }
        #endregion
        #region [ EnumChoice ]
        public enum EnumChoice : uint
        {
            Device=0,
            Object=1,
            Property=2,
            Resources=3,
            Security=4,
            Services=5,
            Vt=6,
            Communication=7,
        }
        #endregion
        #region [ Type ASN1 ]
        public static readonly TypeASN1 AsnType = new TypeASN1("Error.error-class");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Each number must match EnumChoice; for example, "vt" is 6, the same as
                // EnumChoice.Vt.
                AddValue("device", 0); // 0x00
                AddValue("object", 1); // 0x01
                AddValue("property", 2); // 0x02
                AddValue("resources", 3); // 0x03
                AddValue("security", 4); // 0x04
                AddValue("services", 5); // 0x05
                AddValue("vt", 6); // 0x06
                AddValue("communication", 7); // 0x07
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ErrorClass(this);
            }
        }
        #endregion
    }
}
