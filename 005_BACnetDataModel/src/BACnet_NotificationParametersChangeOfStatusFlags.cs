/*
 * Represents a change-of-status-flags notification as a two-slot sequence. The PresentValue slot
 * can hold any BACnet value, and the ReferencedFlags slot holds status flags. A static descriptor
 * registers both fields. Typed properties read a field by casting the slot found at its enum
 * position, and write it through that slot's SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-status-flags ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfStatusFlags : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-status-flags");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Unlike every other field in these files, PresentValue is registered with true as
                // the last argument. This matches the BACnetOptional(true) attribute and the
                // starred display name on its property, so keep the three in step.
                AddField("PresentValue", 0, BACnet_Any.AsnType, true);
                AddField("ReferencedFlags", 1, BACnetStatusFlags.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersChangeOfStatusFlags(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            PresentValue = 0,
            ReferencedFlags = 1
        }

        public BACnet_NotificationParametersChangeOfStatusFlags() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfStatusFlags(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// DisplayName makes the grid show PresentValue*, while BACnetLabel still carries the plain
        /// name.
        /// </summary>
        [BACnetLabel("PresentValue")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("PresentValue*")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        [BACnetLabel("ReferencedFlags")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags ReferencedFlags
        {
            get { return GetBACnetReferencedFlags(); }
            set { SetBACnetReferencedFlags(value); }
        }

        /// <summary>
        /// Casts to BACnet_Any, the type registered at position 0; ReferencedFlags at position 1
        /// has a different type, so swapped enum values would surface here as InvalidCastException.
        /// </summary>
        public BACnet_Any GetBACnetPresentValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.PresentValue);
        }

        public BACnetStatusFlags GetBACnetReferencedFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.ReferencedFlags);
        }

        /// <summary>
        /// Takes object and writes into the existing PresentValue slot rather than replacing it.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(EnumChoice.PresentValue, aValue);
        }

        public void SetBACnetReferencedFlags(object aValue)
        {
            SetIndexValue(EnumChoice.ReferencedFlags, aValue);
        }

        /// <summary>
        /// PresentValue maps to position 0 and ReferencedFlags to position 1.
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
