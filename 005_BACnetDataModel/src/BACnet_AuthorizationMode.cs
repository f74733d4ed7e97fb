/*
 * Holds one BACnet enumerated value with six named choices. The choices are kept twice: as the
 * EnumChoice members and as name/number pairs registered on the shared AsnType descriptor. Callers
 * set the value either as an EnumChoice or as anything the base accepts, and read it back as a
 * nullable EnumChoice. NewObjectASN1 lets descriptor-driven code create instances of this class.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_AuthorizationMode : BACnet_Enumerated
    {
        public BACnet_AuthorizationMode() : this(AsnType) { }
        /// <summary>
        /// SetValue is virtual, so the argument reaches the override below, and an EnumChoice
        /// passed here is accepted.
        /// </summary>
        public BACnet_AuthorizationMode(Object aObject) : this() { SetValue(aObject); }

        protected BACnet_AuthorizationMode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public EnumChoice? GetEnumValue()
        {
            uint? tValue = GetUInt32Value();
            // An unset value stays null. Any other number is cast without a range check, so 9
            // comes back as an unnamed EnumChoice.
            return tValue == null ? (EnumChoice?)null : (EnumChoice)tValue;
        }

        public override void SetValue(Object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice tEnum = (EnumChoice)aObject;
                // Only the number is passed on, so this EnumChoice branch is not entered again.
                SetValue((uint)tEnum);
            }
            else
                base.SetValue(aObject);
        }

        public new enum EnumChoice : uint
        {
            Authorize,
            GrantActive,
            DenyAll,
            VerificationRequired,
            AuthorizationDelayed,
            None
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthorizationMode");
        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // These numbers must follow the EnumChoice order because conversion is a plain
                // cast; for example, GrantActive is 1 and matches grant-active.
                AddValue("authorize", 0);
                AddValue("grant-active", 1);
                AddValue("deny-all", 2);
                AddValue("verification-required", 3);
                AddValue("authorization-delayed", 4);
                AddValue("none", 5);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthorizationMode(this);
            }

        }
    }
}
