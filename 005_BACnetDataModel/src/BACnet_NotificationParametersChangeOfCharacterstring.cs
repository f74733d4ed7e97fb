/*
 * Models the change-of-characterstring notification parameters as a three-field ASN.1 sequence.
 * The fields are the changed value, the status flags and the alarm value, under context tags 0 to
 * 2. The static AsnType stores the layout once. The properties forward to GetBACnet/SetBACnet
 * methods, which reach each slot through the enum-indexed GetIndexValue/SetIndexValue and the base
 * InternalGetIndexValue. Tag, enum value and PropertyOrder are the same number for each field.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-characterstring ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfCharacterstring : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-characterstring");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // ChangedValue and AlarmValue share the BACnet_CharacterString type. Only their
                // positions, tag 0 and tag 2, tell them apart, and the status flags sit between
                // them at tag 1.
                AddField("ChangedValue", 0, BACnet_CharacterString.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
                // All three fields are required (false).
                AddField("AlarmValue", 2, BACnet_CharacterString.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This returns a new instance bound to the calling descriptor, so generic code
                // holding the TypeASN1 gets this typed class.
                return new BACnet_NotificationParametersChangeOfCharacterstring(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ChangedValue = 0,
            StatusFlags = 1,
            AlarmValue = 2
        }

        public BACnet_NotificationParametersChangeOfCharacterstring() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfCharacterstring(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("ChangedValue")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ChangedValue
        {
            get { return GetBACnetChangedValue(); }
            set { SetBACnetChangedValue(value); }
        }

        [BACnetLabel("StatusFlags")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// PropertyOrder 2 places the alarm value last in a property grid, matching its slot and
        /// tag.
        /// </summary>
        [BACnetLabel("AlarmValue")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString AlarmValue
        {
            get { return GetBACnetAlarmValue(); }
            set { SetBACnetAlarmValue(value); }
        }

        public BACnet_CharacterString GetBACnetChangedValue()
        {
            // This reads slot 0. The cast throws InvalidCastException if the slot does not hold a
            // BACnet_CharacterString.
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.ChangedValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_CharacterString GetBACnetAlarmValue()
        {
            // This uses the same cast as GetBACnetChangedValue but reads slot 2, so confusing the
            // two enum values would return the wrong string without any error.
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.AlarmValue);
        }

        public void SetBACnetChangedValue(object aValue)
        {
            // The setter takes object, and conversion is left to the existing slot object's
            // SetValue.
            SetIndexValue(EnumChoice.ChangedValue, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetAlarmValue(object aValue)
        {
            SetIndexValue(EnumChoice.AlarmValue, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The int cast relies on each EnumChoice value equalling the field's AddField
            // position.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // This looks up the slot by position and hands the value to that slot's SetValue.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
