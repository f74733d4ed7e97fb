/*
 * Stores an enumerated value through BACnet_Enumerated and gives its numbers names, both as
 * EnumChoice members and as hyphenated names in the descriptor. GetEnumValue reads the stored
 * number back as an EnumChoice, and the SetValue override accepts EnumChoice values by converting
 * them to uint first. The constructor that takes an object goes through that same SetValue.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_EventType : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventType");

        public BACnet_EventType()
            :this(AsnType)
        {
        }

        /// <summary>
        /// SetValue is the override below, so an EnumChoice passed here is stored as its number.
        /// </summary>
        public BACnet_EventType(object aObject)
            :this()
        {
            SetValue(aObject);
        }

        protected BACnet_EventType(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// The numbering has gaps: 6, 7 and 12 have no member. Each number must match the one given
        /// to AddValue for the same name.
        /// </summary>
        public enum EnumChoice : uint
        {
            ChangeOfBitstring = 0,
            ChangeOfState = 1,
            ChangeOfValue = 2,
            CommandFailure = 3,
            FloatingLimit = 4,
            OutOfRange = 5,
            ChangeOfLifeSafety = 8,
            Extended = 9,
            BufferReady = 10,
            UnsignedRange = 11,
            AccessEvent = 13,
            DoubleOutOfRange = 14,
            SignedOutOfRange = 15,
            UnsignedOutOfRange = 16,
            ChangeOfCharacterstring = 17,
            ChangeOfStatusFlags = 18,
            ChangeOfReliability = 19,
            None = 20,
            ChangeOfDiscreteValue = 21,
            ChangeOfTimer = 22
        }
        /// <summary>
        /// Only a missing stored number gives null. A stored number with no member, such as 6,
        /// still converts to EnumChoice with the value 6, because the cast does no checking.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? lValue = GetUInt32Value();
            return lValue.HasValue ? (EnumChoice?)lValue.Value : null;
        }

        /// <summary>
        /// An EnumChoice is unboxed, converted to uint and boxed again, then passed back into this
        /// method. On that second pass it is no longer an EnumChoice and goes to the base. Example:
        /// EnumChoice.SignedOutOfRange is stored as 15.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if(aObject is EnumChoice)
            {
                EnumChoice lTemp = (EnumChoice)aObject;
                SetValue((object)((uint)lTemp));
            }
            else base.SetValue(aObject);
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                :base(aClassName)
            {
                // The name and number pairs mirror EnumChoice, with the same gaps; changing one
                // list without the other makes the names disagree with the typed values.
                AddValue("change-of-bitstring", 0);
                AddValue("change-of-state", 1);
                AddValue("change-of-value", 2);
                AddValue("command-failure", 3);
                AddValue("floating-limit", 4);
                AddValue("out-of-range", 5);
                AddValue("change-of-life-safety", 8);
                AddValue("extended", 9);
                AddValue("buffer-ready", 10);
                AddValue("unsigned-range", 11);
                AddValue("access-event", 13);
                AddValue("double-out-of-range", 14);
                AddValue("signed-out-of-range", 15);
                AddValue("unsigned-out-of-range", 16);
                AddValue("change-of-characterstring", 17);
                AddValue("change-of-status-flags", 18);
                AddValue("change-of-reliability", 19);
                AddValue("none", 20);
                AddValue("change-of-discrete-value", 21);
                AddValue("change-of-timer", 22);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventType(this);
            } 
        }
    }
}
