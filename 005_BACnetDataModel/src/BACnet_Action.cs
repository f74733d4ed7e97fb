/*
 * Wraps a BACnet enumerated value that has two named codes, direct as 0 and reverse as 1. The
 * codes are registered on one shared type object, and that type's factory builds new instances
 * bound to it. A value can be set from an EnumChoice member or from anything the base enumerated
 * type accepts, and it is read back as a nullable EnumChoice.
 */
using System;

namespace BACnetDataModel
{
    // BACnetAction ::= ENUMERATED {
    //     direct (0),
    //     reverse (1)
    // }
    public class BACnet_Action : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Direct = 0,
            Reverse = 1
        }

        /// <summary>
        /// Single shared type; the parameterless constructor binds every new object to it.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAction");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("direct", 0u);
                AddValue("reverse", 1u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Action(this);
            }
        }

        public BACnet_Action() : this(AsnType) { }
        /// <summary>
        /// Chains to the parameterless constructor first, so the type is bound before SetValue
        /// runs.
        /// </summary>
        public BACnet_Action(object aObject) : this() { SetValue(aObject); }
        protected BACnet_Action(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // A missing value gives null rather than Direct; the cast itself does not check the
            // code against the two members.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // The cast re-enters this method with a boxed uint, which is not an EnumChoice and so
            // falls through to the base branch.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
