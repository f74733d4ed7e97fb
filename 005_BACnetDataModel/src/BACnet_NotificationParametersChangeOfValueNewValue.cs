/*
 * Represents the new-value part of a change-of-value notification as a two-way choice between a
 * bit string and a real number. Each alternative has a property and three methods: a getter, a
 * setter with no arguments that returns the slot, and a setter that takes a value. The getters and
 * the no-argument setters both reach InternalGetSetIndexValue with the enum position. They differ
 * only in the boolean flag they pass: false for get, true for set.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-value.new-value ::= CHOICE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfValueNewValue : Choice
    {
        public BACnet_NotificationParametersChangeOfValueNewValue() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfValueNewValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Passes false as the flag; SetIndexValue(EnumChoice) passes true for the same position.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// Returns the slot instead of taking a value, so callers receive the object for the chosen
        /// alternative.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// The int cast makes overload resolution skip this method and pick the base class overload
        /// that takes a position, so this is a conversion, not recursion.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("ChangedBits")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_BitString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BitString ChangedBits
        {
            get { return GetBACnetChangedBits(); }
            set { SetBACnetChangedBits(value); }
        }

        public BACnet_BitString GetBACnetChangedBits()
        {
            return (BACnet_BitString)GetIndexValue(EnumChoice.ChangedBits);
        }

        /// <summary>
        /// Overload without a value: reaches the ChangedBits position with the true flag and casts
        /// the result to BACnet_BitString.
        /// </summary>
        public BACnet_BitString SetBACnetChangedBits()
        {
            return (BACnet_BitString)SetIndexValue(EnumChoice.ChangedBits);
        }

        public void SetBACnetChangedBits(object aValue)
        {
            SetIndexValue(EnumChoice.ChangedBits, aValue);
        }

        [BACnetLabel("ChangedValue")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real ChangedValue
        {
            get { return GetBACnetChangedValue(); }
            set { SetBACnetChangedValue(value); }
        }

        public BACnet_Real GetBACnetChangedValue()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.ChangedValue);
        }

        /// <summary>
        /// Same pattern for position 1, cast to BACnet_Real.
        /// </summary>
        public BACnet_Real SetBACnetChangedValue()
        {
            return (BACnet_Real)SetIndexValue(EnumChoice.ChangedValue);
        }

        public void SetBACnetChangedValue(object aValue)
        {
            SetIndexValue(EnumChoice.ChangedValue, aValue);
        }

        /// <summary>
        /// The only static field with an initializer in this class, so its place after the members
        /// that use it does not change when it is set up.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-value.new-value");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Takes three arguments, with no trailing boolean as in the sequence classes;
                // ChangedBits is position 0 and ChangedValue position 1, matching EnumChoice.
                AddField("ChangedBits", 0, BACnet_BitString.AsnType);
                AddField("ChangedValue", 1, BACnet_Real.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersChangeOfValueNewValue(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            ChangedBits = 0,
            ChangedValue = 1
        }
    }
}
