/*
 * Models the change-of-value event parameter as a two-field Sequence: an unsigned time delay at
 * position 0 and the COV criteria, a two-alternative Choice, at position 1. The nested TypeASN1
 * registers the fields in the shared AsnType, and NewObjectASN1 and the constructors build
 * instances from it. Properties forward to typed Get/Set methods, which reach the base slots by
 * EnumChoice position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-value ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfValue : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-value");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // The CovCriteria slot holds a Choice object, so selecting Bitmask or
                // ReferencedPropertyIncrement happens on that nested object, not through this
                // Sequence.
                AddField("CovCriteria", 1, BACnet_EventParameterChangeOfValueCovCriteria.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfValue(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            CovCriteria = 1
        }

        public BACnet_EventParameterChangeOfValue() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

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

        /// <summary>
        /// Tag 1 and order 1 match the registration. RefreshProperties.All makes a property grid
        /// refresh all properties after an edit.
        /// </summary>
        [BACnetLabel("CovCriteria")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfValueCovCriteria")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfValueCovCriteria CovCriteria
        {
            get { return GetBACnetCovCriteria(); }
            set { SetBACnetCovCriteria(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_EventParameterChangeOfValueCovCriteria GetBACnetCovCriteria()
        {
            // Throws InvalidCastException if slot 1 holds a type other than the COV criteria
            // choice.
            return (BACnet_EventParameterChangeOfValueCovCriteria)GetIndexValue(EnumChoice.CovCriteria);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetCovCriteria(object aValue)
        {
            SetIndexValue(EnumChoice.CovCriteria, aValue);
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
            // Writes into the existing slot through SetValue, so a CovCriteria object taken from
            // the getter stays the one this Sequence holds.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
