/*
 * Models a change-of-reliability notification as a three-slot ASN.1 sequence. A shared static
 * descriptor registers the Reliability, StatusFlags and PropertyValues fields in that order, and
 * each instance built from it exposes every slot through a typed property. A read goes from the
 * property to its GetBACnet method, then to GetIndexValue, which hands the enum value to
 * InternalGetIndexValue as a position. A write goes through SetIndexValue to the slot's SetValue.
 * The enum values, the AddField positions and the BACnetTag numbers must stay equal, because the
 * enum value alone picks the slot.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-reliability ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfReliability : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; the parameterless constructor passes it in, so
        /// all default instances share this one field layout.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-reliability");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument is the number GetIndexValue later looks a field up by, so
                // these calls and EnumChoice must be reordered together.
                AddField("Reliability", 0, BACnetReliability.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
                AddField("PropertyValues", 2, BACnet_NotificationParametersChangeOfReliabilityPropertyValues.AsnType, false);
            }

            /// <summary>
            /// Factory override that returns a new instance bound to this descriptor, which is why
            /// the protected constructor takes a TypeASN1.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersChangeOfReliability(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            Reliability = 0,
            StatusFlags = 1,
            PropertyValues = 2
        }

        public BACnet_NotificationParametersChangeOfReliability() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfReliability(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All, from System.ComponentModel, makes a property grid requery every
        /// property after this one is edited.
        /// </summary>
        [BACnetLabel("Reliability")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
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

        [BACnetLabel("PropertyValues")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_NotificationParametersChangeOfReliabilityPropertyValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfReliabilityPropertyValues PropertyValues
        {
            get { return GetBACnetPropertyValues(); }
            set { SetBACnetPropertyValues(value); }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the slot at position 0 is not a
        /// BACnetReliability, for example if EnumChoice and the AddField order drift apart.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(EnumChoice.Reliability);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_NotificationParametersChangeOfReliabilityPropertyValues GetBACnetPropertyValues()
        {
            return (BACnet_NotificationParametersChangeOfReliabilityPropertyValues)GetIndexValue(EnumChoice.PropertyValues);
        }

        /// <summary>
        /// Takes object, so the compiler checks nothing about the value's type; whether it is
        /// accepted is left to the slot's SetValue.
        /// </summary>
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(EnumChoice.Reliability, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetPropertyValues(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyValues, aValue);
        }

        /// <summary>
        /// Turns the enum into the plain position the base sequence indexes by; for example,
        /// PropertyValues becomes 2, the third AddField.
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
