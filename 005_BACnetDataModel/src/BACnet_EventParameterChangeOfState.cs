/*
 * Models the change-of-state event parameter as a two-field Sequence: an unsigned time delay at
 * position 0 and a list of property states at position 1. The nested TypeASN1 registers the fields
 * in the shared AsnType, and NewObjectASN1 and the constructors build instances from it.
 * Properties forward to typed Get/Set methods, which reach the base slots by EnumChoice position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-state ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfState : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-state");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // Position 1 must stay in step with EnumChoice.ListOfValues and with BACnetTag(1)
                // on the property. Changing only one of them makes the accessors and the
                // registration disagree.
                AddField("ListOfValues", 1, BACnet_EventParameterChangeOfStateListOfValues.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfState(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            ListOfValues = 1
        }

        public BACnet_EventParameterChangeOfState() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfState(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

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
        /// RefreshProperties.All makes a property grid re-read all properties after ListOfValues is
        /// edited.
        /// </summary>
        [BACnetLabel("ListOfValues")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfStateListOfValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfStateListOfValues ListOfValues
        {
            get { return GetBACnetListOfValues(); }
            set { SetBACnetListOfValues(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_EventParameterChangeOfStateListOfValues GetBACnetListOfValues()
        {
            // Throws InvalidCastException if slot 1 holds something other than
            // BACnet_EventParameterChangeOfStateListOfValues.
            return (BACnet_EventParameterChangeOfStateListOfValues)GetIndexValue(EnumChoice.ListOfValues);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetListOfValues(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfValues, aValue);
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
            // Nothing is assigned to the slot; the existing object's SetValue takes the value. For
            // example, SetBACnetListOfValues hands its argument to the list already in slot 1.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
