/*
 * Models the COV criteria as a Choice between a bit string mask at position 0 and a real increment
 * at position 1. The nested TypeASN1, declared below the accessors, registers both alternatives in
 * the shared AsnType, and NewObjectASN1 builds instances from it. Each alternative has four
 * members: a property; a getter that reads through InternalGetSetIndexValue with false; a
 * parameterless setter that makes the same call with true and returns the typed object; and an
 * object-typed setter that hands a value to the base SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-value.cov-criteria ::= CHOICE
    /// </summary>
    public class BACnet_EventParameterChangeOfValueCovCriteria : Choice
    {
        public BACnet_EventParameterChangeOfValueCovCriteria() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfValueCovCriteria(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The int cast makes this call resolve to the base SetIndexValue(int, object). Without
            // it, the call would bind to this method again and recurse.
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("Bitmask")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_BitString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BitString Bitmask
        {
            get { return GetBACnetBitmask(); }
            set { SetBACnetBitmask(value); }
        }

        public BACnet_BitString GetBACnetBitmask()
        {
            return (BACnet_BitString)GetIndexValue(EnumChoice.Bitmask);
        }

        public BACnet_BitString SetBACnetBitmask()
        {
            // Returns the Bitmask alternative cast to BACnet_BitString; InvalidCastException
            // follows if the base returns another type.
            return (BACnet_BitString)SetIndexValue(EnumChoice.Bitmask);
        }

        public void SetBACnetBitmask(object aValue)
        {
            SetIndexValue(EnumChoice.Bitmask, aValue);
        }

        /// <summary>
        /// Unlike the Sequence properties, these carry no PropertyOrder. Tag 1 matches the
        /// ReferencedPropertyIncrement registration.
        /// </summary>
        [BACnetLabel("ReferencedPropertyIncrement")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real ReferencedPropertyIncrement
        {
            get { return GetBACnetReferencedPropertyIncrement(); }
            set { SetBACnetReferencedPropertyIncrement(value); }
        }

        public BACnet_Real GetBACnetReferencedPropertyIncrement()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.ReferencedPropertyIncrement);
        }

        public BACnet_Real SetBACnetReferencedPropertyIncrement()
        {
            return (BACnet_Real)SetIndexValue(EnumChoice.ReferencedPropertyIncrement);
        }

        public void SetBACnetReferencedPropertyIncrement(object aValue)
        {
            SetIndexValue(EnumChoice.ReferencedPropertyIncrement, aValue);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-value.cov-criteria");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // This AddField takes three arguments, one fewer than the Sequence version.
                // EnumChoice repeats the positions 0 and 1.
                AddField("Bitmask", 0, BACnet_BitString.AsnType);
                AddField("ReferencedPropertyIncrement", 1, BACnet_Real.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfValueCovCriteria(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            Bitmask = 0,
            ReferencedPropertyIncrement = 1
        }
    }
}
