/*
 * Models the lighting-in-progress enumeration as a BACnet_Enumerated value with five named
 * numbers, 0 to 4, registered once on the shared AsnType descriptor. Values can be set from the
 * nested EnumChoice and read back as one through GetEnumValue.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLightingInProgress ::= ENUMERATED {
    /// idle (0),
    /// fade-active (1),
    /// ramp-active (2),
    /// not-controlled (3),
    /// other (4)
    /// }
    /// </summary>
    public class BACnet_LightingInProgress : BACnet_Enumerated
    {
        public enum EnumChoice : uint
        {
            Idle = 0,
            FadeActive = 1,
            RampActive = 2,
            NotControlled = 3,
            Other = 4
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Each text name is paired with the EnumChoice member of the same number, so the
                // text form and the enum stay interchangeable.
                AddValue("idle", (uint)EnumChoice.Idle);
                AddValue("fade-active", (uint)EnumChoice.FadeActive);
                AddValue("ramp-active", (uint)EnumChoice.RampActive);
                AddValue("not-controlled", (uint)EnumChoice.NotControlled);
                AddValue("other", (uint)EnumChoice.Other);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LightingInProgress(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLightingInProgress");

        public BACnet_LightingInProgress()
            : this(AsnType)
        {
        }

        public BACnet_LightingInProgress(Object aObject)
            : this()
        {
            this.SetValue(aObject);
        }

        protected BACnet_LightingInProgress(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast does no range check, so a stored 7 returns an EnumChoice matching no member.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            return (EnumChoice?)this.GetUInt32Value();
        }

        public override void SetValue(Object aObject)
        {
            // EnumChoice.RampActive is resent as uint 2. The re-entered override then passes it to
            // base.SetValue, and every other object goes straight there.
            if (aObject is EnumChoice)
            {
                EnumChoice lValue = (EnumChoice)aObject;
                this.SetValue((uint)lValue);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
