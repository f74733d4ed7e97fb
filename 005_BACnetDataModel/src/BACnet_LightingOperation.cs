/*
 * Models the lighting-operation enumeration, none through stop with numbers 0 to 10, as a
 * BACnet_Enumerated value. It is used as the required Operation field of BACnet_LightingCommand.
 * The name table is built once on the shared AsnType descriptor. SetValue accepts the nested
 * EnumChoice by turning it into a uint, and GetEnumValue casts the stored number back.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLightingOperation: BACnetENUMERATED{
    /// none(0),
    /// fade-to(1),
    /// ramp-to(2),
    /// step-up(3),
    /// step-down(4),
    /// step-on(5),
    /// step-off(6),
    /// warn(7),
    /// warn-off(8),
    /// warn-relinquish(9),
    /// stop(10)
    /// }
    /// </summary>
    public class BACnet_LightingOperation : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers match the AddValue registrations below, and this is the type
        /// BACnet_LightingCommand.SetBACnetOperation works with for its index-0 field.
        /// </summary>
        public enum EnumChoice : uint
        {
            None = 0,
            FadeTo = 1,
            RampTo = 2,
            StepUp = 3,
            StepDown = 4,
            StepOn = 5,
            StepOff = 6,
            Warn = 7,
            WarnOff = 8,
            WarnRelinquish = 9,
            Stop = 10
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Registers 11 name/number pairs in ascending order; a name and its number must
                // match the EnumChoice member cast beside it.
                AddValue("none", (uint)EnumChoice.None);
                AddValue("fade-to", (uint)EnumChoice.FadeTo);
                AddValue("ramp-to", (uint)EnumChoice.RampTo);
                AddValue("step-up", (uint)EnumChoice.StepUp);
                AddValue("step-down", (uint)EnumChoice.StepDown);
                AddValue("step-on", (uint)EnumChoice.StepOn);
                AddValue("step-off", (uint)EnumChoice.StepOff);
                AddValue("warn", (uint)EnumChoice.Warn);
                AddValue("warn-off", (uint)EnumChoice.WarnOff);
                AddValue("warn-relinquish", (uint)EnumChoice.WarnRelinquish);
                AddValue("stop", (uint)EnumChoice.Stop);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LightingOperation(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLightingOperation");

        public BACnet_LightingOperation()
            : this(AsnType)
        {
        }

        public BACnet_LightingOperation(Object aObject)
            : this()
        {
            this.SetValue(aObject);
        }

        protected BACnet_LightingOperation(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Unnamed numbers are not rejected by the cast, so a stored 12 yields an EnumChoice
        /// outside the declared members.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            return (EnumChoice?)this.GetUInt32Value();
        }

        public override void SetValue(Object aObject)
        {
            // A boxed EnumChoice such as Warn is resent as uint 7. That call re-enters this
            // override, fails the type test and reaches base.SetValue. Other objects, including
            // enums of other classes, go directly to the base.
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
