/*
 * Represents a change-of-value notification as a sequence of two fields. NewValue comes first and
 * is itself a choice between changed bits and a changed real value; StatusFlags follows. The
 * static descriptor fixes both positions. Properties read a slot by casting what
 * InternalGetIndexValue returns for the enum position, and write by passing the value to that
 * slot's SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-value ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfValue : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-value");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // NewValue is a nested choice type, so reading this field returns the choice
                // object, and the caller then picks ChangedBits or ChangedValue on it.
                AddField("NewValue", 0, BACnet_NotificationParametersChangeOfValueNewValue.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersChangeOfValue(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NewValue = 0,
            StatusFlags = 1
        }

        public BACnet_NotificationParametersChangeOfValue() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All asks a property grid to requery all properties after this one
        /// changes.
        /// </summary>
        [BACnetLabel("NewValue")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_NotificationParametersChangeOfValueNewValue")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfValueNewValue NewValue
        {
            get { return GetBACnetNewValue(); }
            set { SetBACnetNewValue(value); }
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
        /// The cast requires position 0 to hold the choice type registered above; a mismatch throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_NotificationParametersChangeOfValueNewValue GetBACnetNewValue()
        {
            return (BACnet_NotificationParametersChangeOfValueNewValue)GetIndexValue(EnumChoice.NewValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Takes object and writes into the existing NewValue slot; which alternative results is
        /// decided by that slot's SetValue.
        /// </summary>
        public void SetBACnetNewValue(object aValue)
        {
            SetIndexValue(EnumChoice.NewValue, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// NewValue maps to position 0 and StatusFlags to position 1.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
