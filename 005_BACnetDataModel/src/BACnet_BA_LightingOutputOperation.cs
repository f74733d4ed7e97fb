/*
 * Represents the lighting output operation as a BACnet enumerated value with eight operations
 * numbered 0 to 7. These are the same first eight as the lighting input operation, without the
 * no-command and action values. EnumChoice and TypeASN1 must carry the same numbers, because
 * SetValue stores an EnumChoice as its uint and GetEnumValue casts the stored uint straight back.
 */
namespace BACnetDataModel
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_LightingOutputOperation: BACnet_Enumerated
    {
        /// <summary>
        /// Shared description used by the public constructors.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_LightingOutputOperation");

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
        }

        public BACnet_BA_LightingOutputOperation():
                this(AsnType)
        {
        }

        public BACnet_BA_LightingOutputOperation(object aObject):
                this()
        {
            SetValue(aObject);
        }

        protected BACnet_BA_LightingOutputOperation(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                // StepDown is passed on as 4. Any other input goes to the base class unchanged.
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
            // A stored 20, which is valid for the input operation, comes back here as an unnamed
            // EnumChoice 20.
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
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_LightingOutputOperation(this);
            }
        }
    }
}
