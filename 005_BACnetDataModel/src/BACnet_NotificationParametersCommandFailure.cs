/*
 * Represents a command-failure notification as a three-slot sequence: CommandValue and
 * FeedbackValue, both of any BACnet type, around StatusFlags. A static descriptor registers the
 * fields once. Typed properties reach each slot by its enum position, casting on read and calling
 * the slot's SetValue on write.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.command-failure ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersCommandFailure : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.command-failure");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("CommandValue", 0, BACnet_Any.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
                // CommandValue and FeedbackValue share the BACnet_Any type. If EnumChoice swapped
                // 0 and 2, the casts would still succeed: GetBACnetFeedbackValue would read
                // position 0, the command value, with no error.
                AddField("FeedbackValue", 2, BACnet_Any.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersCommandFailure(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            CommandValue = 0,
            StatusFlags = 1,
            FeedbackValue = 2
        }

        public BACnet_NotificationParametersCommandFailure() : this(AsnType) { }
        protected BACnet_NotificationParametersCommandFailure(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All asks a property grid to requery all properties after this one
        /// changes.
        /// </summary>
        [BACnetLabel("CommandValue")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any CommandValue
        {
            get { return GetBACnetCommandValue(); }
            set { SetBACnetCommandValue(value); }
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

        [BACnetLabel("FeedbackValue")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any FeedbackValue
        {
            get { return GetBACnetFeedbackValue(); }
            set { SetBACnetFeedbackValue(value); }
        }

        /// <summary>
        /// Reads position 0; the cast only confirms the type, and both BACnet_Any slots share that
        /// type, so it cannot tell them apart.
        /// </summary>
        public BACnet_Any GetBACnetCommandValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.CommandValue);
        }

        /// <summary>
        /// StatusFlags sits between the two BACnet_Any slots, so an off-by-one position here would
        /// fail the cast.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_Any GetBACnetFeedbackValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.FeedbackValue);
        }

        /// <summary>
        /// Takes object and writes into the existing CommandValue slot; the slot's SetValue decides
        /// what it accepts.
        /// </summary>
        public void SetBACnetCommandValue(object aValue)
        {
            SetIndexValue(EnumChoice.CommandValue, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetFeedbackValue(object aValue)
        {
            SetIndexValue(EnumChoice.FeedbackValue, aValue);
        }

        /// <summary>
        /// CommandValue gives base position 0, StatusFlags 1 and FeedbackValue 2.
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
