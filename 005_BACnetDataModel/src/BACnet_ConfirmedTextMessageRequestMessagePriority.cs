/*
 * Models the priority of a text message request as an enumerated value, normal (0) or urgent (1),
 * stored as its uint code.
 */
using System;

namespace BACnetDataModel
{
    // ConfirmedTextMessage-Request.messagePriority ::= ENUMERATED {
    //     normal (0),
    //     urgent (1)
    // }
    public class BACnet_ConfirmedTextMessageRequestMessagePriority : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Normal = 0,
            Urgent = 1
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedTextMessage-Request.messagePriority");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("normal", 0u);
                AddValue("urgent", 1u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedTextMessageRequestMessagePriority(this);
            }
        }

        public BACnet_ConfirmedTextMessageRequestMessagePriority() : this(AsnType) { }
        /// <summary>
        /// Chains to the parameterless constructor so the code table is attached before SetValue
        /// runs.
        /// </summary>
        public BACnet_ConfirmedTextMessageRequestMessagePriority(object aObject) : this() { SetValue(aObject); }
        protected BACnet_ConfirmedTextMessageRequestMessagePriority(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // Returns null when no code is held; a code other than 0 or 1 is cast unchecked and
            // comes back as an unnamed EnumChoice.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // An EnumChoice is converted to its uint code and passed back in, so the recursion
            // reaches base.SetValue with, for example, 1u for Urgent; other objects pass through
            // unchanged.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
