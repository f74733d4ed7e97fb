/*
 * Represents the lighting input operation as a BACnet enumerated value. EnumChoice and the nested
 * TypeASN1 give each operation the same number, with the commands at 0 to 7 and a second group at
 * 20 to 25, so the numbers are not contiguous. SetValue stores an EnumChoice as its uint through
 * the base class, and GetEnumValue casts the stored uint back to EnumChoice.
 */
namespace BACnetDataModel
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_LightingInputOperation: BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_LightingInputOperation");

        public enum EnumChoice: uint
        {
            Stop = 0,
            StartDimUp = 1,
            StartDimDown = 2,
            StepUp = 3,
            StepDown = 4,
            SwitchOn = 5,
            SwitchOff = 6,
            GotoLevel = 7,
            /// <summary>
            /// Values 8 to 19 have no member, yet a stored 10 still casts to EnumChoice 10 in
            /// GetEnumValue without error.
            /// </summary>
            NoCommand = 20,
            Action1 = 21,
            Action2 = 22,
            Action3 = 23,
            Action4 = 24,
            Action5 = 25,
        }

        public BACnet_BA_LightingInputOperation():
                this(AsnType)
        {
        }

        public BACnet_BA_LightingInputOperation(object aObject):
                this()
        {
            SetValue(aObject);
        }

        protected BACnet_BA_LightingInputOperation(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                // GotoLevel is passed on as 7 and Action1 as 21.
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
            return ((vUint.HasValue) ? (EnumChoice?)((EnumChoice)vUint.GetValueOrDefault()) : null);
        }

        public class TypeASN1: BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                AddValue("stop", 0);
                AddValue("start-dim-up", 1);
                AddValue("start-dim-down", 2);
                AddValue("step-up", 3);
                AddValue("step-down", 4);
                AddValue("switch-on", 5);
                AddValue("switch-off", 6);
                AddValue("goto-level", 7);
                // The gap after goto-level must match the EnumChoice numbers, because names and
                // members are tied only by their numbers.
                AddValue("no-command", 20);
                AddValue("action-1", 21);
                AddValue("action-2", 22);
                AddValue("action-3", 23);
                AddValue("action-4", 24);
                AddValue("action-5", 25);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_LightingInputOperation(this);
            }
        }
    }
}
