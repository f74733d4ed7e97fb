/*
 * Models the command-failure event parameter as a two-field Sequence: an unsigned time delay at
 * position 0 and a device object property reference for feedback at position 1. The nested
 * TypeASN1 registers the fields in the shared AsnType, and NewObjectASN1 and the constructors
 * build instances from it. Properties forward to typed Get/Set methods, which reach the base slots
 * by EnumChoice position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.command-failure ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterCommandFailure : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.command-failure");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // Position 1 here, EnumChoice.FeedbackPropertyReference and BACnetTag(1) on the
                // property must agree. Renumbering only one of them sends the accessors to the
                // wrong slot.
                AddField("FeedbackPropertyReference", 1, BACnet_DeviceObjectPropertyReference.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterCommandFailure(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            FeedbackPropertyReference = 1
        }

        /// <summary>
        /// The public constructor binds the shared AsnType; the protected one lets NewObjectASN1
        /// pass its own descriptor.
        /// </summary>
        public BACnet_EventParameterCommandFailure() : this(AsnType) { }
        protected BACnet_EventParameterCommandFailure(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("TimeDelay")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        [BACnetLabel("FeedbackPropertyReference")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference FeedbackPropertyReference
        {
            get { return GetBACnetFeedbackPropertyReference(); }
            // The setter passes the value as object to SetIndexValue, which applies it through
            // SetValue on the existing slot object.
            set { SetBACnetFeedbackPropertyReference(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetFeedbackPropertyReference()
        {
            // Throws InvalidCastException if slot 1 holds a type other than
            // BACnet_DeviceObjectPropertyReference.
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.FeedbackPropertyReference);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetFeedbackPropertyReference(object aValue)
        {
            SetIndexValue(EnumChoice.FeedbackPropertyReference, aValue);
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
            // The cast gives slot 0 for TimeDelay and slot 1 for FeedbackPropertyReference, and
            // the slot object is then updated in place.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
