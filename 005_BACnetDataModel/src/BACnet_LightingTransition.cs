/*
 * Defines a three-choice enumeration: none, fade and ramp, numbered 0 to 2, both as a C# enum and
 * as labelled values in AsnType. Values are stored as numbers by the base enumerated type, and
 * GetEnumValue maps them back to the C# enum.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_LightingTransition : BACnet_Enumerated
    {
        public enum EnumChoice : uint
        {
            None = 0,
            Fade = 1,
            Ramp = 2,
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLightingTransition");

        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("none", 0);
                AddValue("fade", 1);
                AddValue("ramp", 2);
            }
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LightingTransition(this);
            }
        }

        public BACnet_LightingTransition() : this(AsnType)
        {}

        public BACnet_LightingTransition(Object aObject) : this() { SetValue(aObject); }

        protected BACnet_LightingTransition(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {}

        public EnumChoice? GetEnumValue()
        {
            uint? rUInt32 = GetUInt32Value();

            // The cast has no range check, so a stored 5 comes back as (EnumChoice)5 rather than
            // null; only a missing value gives null.
            return rUInt32 == null
                ? (EnumChoice?) null
                : (EnumChoice?) rUInt32;
        }

        public override void SetValue(Object aObject)
        {
            // An enum argument is unboxed and passed on as its uint, so Ramp becomes 2; any other
            // object goes straight to the base SetValue.
            if (aObject is EnumChoice)
            {
                EnumChoice aValue = (EnumChoice) aObject;
                SetValue((uint) aValue);
            }
            else
                base.SetValue(aObject);
        }
    }
}
