/*
 * Models the UTC time synchronization request as a sequence with one member, a BACnet_DateTime.
 * The nested TypeASN1 registers that field once in the shared AsnType and creates instances
 * through NewObjectASN1. The Time property and the GetBACnet/SetBACnet pair route through
 * GetIndexValue and SetIndexValue, which turn the EnumChoice position into the integer slot index
 * the Sequence base uses.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// UTCTimeSynchronization-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_UtcTimeSynchronizationRequest : Sequence
    {
        /// <summary>
        /// Built when the class is first used, and every instance made by the public constructor
        /// shares this one descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("UTCTimeSynchronization-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The final false goes with the missing BACnetOptional attribute on Time. The
                // null, where other types pass a tag number, goes with its missing BACnetTag.
                AddField("time", null, BACnet_DateTime.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UtcTimeSynchronizationRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            Time = 0
        }

        public BACnet_UtcTimeSynchronizationRequest() : this(AsnType) { }
        protected BACnet_UtcTimeSynchronizationRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("time")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime Time
        {
            get { return GetBACnetTime(); }
            set { SetBACnetTime(value); }
        }

        public BACnet_DateTime GetBACnetTime()
        {
            return (BACnet_DateTime)GetIndexValue(EnumChoice.Time);
        }

        public void SetBACnetTime(object aValue)
        {
            SetIndexValue(EnumChoice.Time, aValue);
        }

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
