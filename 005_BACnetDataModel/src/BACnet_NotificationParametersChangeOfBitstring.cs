/*
 * Models the change-of-bitstring notification parameters as a two-field ASN.1 sequence: the
 * referenced bit string under context tag 0 and the status flags under tag 1. The static AsnType
 * holds this layout for every instance. Each property forwards to a GetBACnet/SetBACnet method,
 * which reaches its slot through the enum-indexed accessors and the base InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-bitstring ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfBitstring : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-bitstring");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Tag and slot 0 hold the bit string, and tag and slot 1 hold the status flags.
                // Both fields are required (false).
                AddField("ReferencedBitstring", 0, BACnet_BitString.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This creates the typed instance for whichever descriptor calls it.
                return new BACnet_NotificationParametersChangeOfBitstring(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ReferencedBitstring = 0,
            StatusFlags = 1
        }

        public BACnet_NotificationParametersChangeOfBitstring() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfBitstring(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnetTag(0) repeats the AddField tag and must be kept in step with it.
        /// </summary>
        [BACnetLabel("ReferencedBitstring")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_BitString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BitString ReferencedBitstring
        {
            get { return GetBACnetReferencedBitstring(); }
            set { SetBACnetReferencedBitstring(value); }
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

        public BACnet_BitString GetBACnetReferencedBitstring()
        {
            // The cast throws InvalidCastException if slot 0 holds something other than a
            // BACnet_BitString.
            return (BACnet_BitString)GetIndexValue(EnumChoice.ReferencedBitstring);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public void SetBACnetReferencedBitstring(object aValue)
        {
            // The value is typed as object, and the slot's SetValue handles whatever is passed.
            SetIndexValue(EnumChoice.ReferencedBitstring, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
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
            // The int cast maps each EnumChoice value directly to the slot position, which here
            // equals the context tag.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
