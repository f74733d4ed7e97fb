/*
 * Wraps the blinds output operation as a BACnet enumerated value. EnumChoice gives the ten
 * numbered operations in code, and the nested TypeASN1 registers the same numbers under hyphenated
 * text names. SetValue turns an EnumChoice into its uint before the base class stores it, and
 * GetEnumValue reads the stored uint back and casts it to EnumChoice.
 */
namespace BACnetDataModel
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_BlindsOutputOperation: BACnet_Enumerated
    {
        /// <summary>
        /// This shared type description is used by the parameterless constructor, so every instance
        /// built that way refers to the same registered value names.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_BlindsOutputOperation");

        public enum EnumChoice: uint
        {
            Stop = 0,
            MoveUp = 1,
            MoveDown = 2,
            StopOrStepUp = 3,
            StopOrStepDown = 4,
            GotoHeight = 5,
            GotoAngle = 6,
            GotoPosition = 7,
            GotoPredefinedPosition = 8,
            NoOperation = 9,
        }

        public BACnet_BA_BlindsOutputOperation():
                this(AsnType)
        {
        }

        public BACnet_BA_BlindsOutputOperation(object aObject):
                this()
        {
            SetValue(aObject);
        }

        protected BACnet_BA_BlindsOutputOperation(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public override void SetValue(object aObject)
        {
            // An EnumChoice is unboxed and passed on as its number; for example, GotoAngle becomes
            // 6.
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
            // The cast does not check membership, so a stored 12 comes back as an unnamed
            // EnumChoice value 12. When GetUInt32Value gives no value, the result is null.
            return ((vUint.HasValue) ? (EnumChoice?)((EnumChoice)vUint.GetValueOrDefault()) : null);
        }

        public class TypeASN1: BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                AddValue("stop", 0);
                AddValue("move-up", 1);
                AddValue("move-down", 2);
                AddValue("stop-or-step-up", 3);
                AddValue("stop-or-step-down", 4);
                AddValue("goto-height", 5);
                AddValue("goto-angle", 6);
                AddValue("goto-position", 7);
                AddValue("goto-predefined-position", 8);
                AddValue("no-operation", 9);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_BlindsOutputOperation(this);
            }
        }
    }
}
