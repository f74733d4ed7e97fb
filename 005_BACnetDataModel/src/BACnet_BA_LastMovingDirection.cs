/*
 * Represents the last moving direction as a BACnet enumerated value with two members, up as 0 and
 * down as 1. SetValue converts an EnumChoice to its uint before the base class stores it, and
 * GetEnumValue casts the stored uint back.
 */
namespace BACnetDataModel
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_LastMovingDirection: BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_LastMovingDirection");

        public enum EnumChoice: uint
        {
            Up = 0,
            Down = 1,
        }

        public BACnet_BA_LastMovingDirection():
                this(AsnType)
        {
        }

        public BACnet_BA_LastMovingDirection(object aObject):
                this()
        {
            SetValue(aObject);
        }

        protected BACnet_BA_LastMovingDirection(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public override void SetValue(object aObject)
        {
            // Down arrives at the base class as 1. Any other input goes straight to the base
            // class.
            if (aObject is EnumChoice)
            {
                EnumChoice vObject = (EnumChoice)aObject;
                SetValue((uint)vObject);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // A stored number other than 0 or 1, such as 5, still casts to an unnamed EnumChoice.
            // A null from GetUInt32Value passes through as null.
            return ((vUint.HasValue) ? (EnumChoice?)((EnumChoice)vUint.GetValueOrDefault()) : null);
        }

        public class TypeASN1: BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                AddValue("up", 0);
                AddValue("down", 1);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_LastMovingDirection(this);
            }
        }
    }
}
