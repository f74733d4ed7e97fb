/*
 * Models the change-of-characterstring event parameter as a two-field Sequence: an unsigned time
 * delay at position 0 and a list of character-string alarm values at position 1. The nested
 * TypeASN1 registers both fields in the shared AsnType, and NewObjectASN1 and the constructors
 * build instances from it. Properties forward to typed Get/Set methods, which reach the base slots
 * by EnumChoice position through GetIndexValue and SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-characterstring ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfCharacterstring : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-characterstring");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // EnumChoice repeats the position numbers given here, so reordering or renumbering
                // these calls without changing EnumChoice makes every accessor below read the
                // wrong slot.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                AddField("ListOfAlarmValues", 1, BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfCharacterstring(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            ListOfAlarmValues = 1
        }

        public BACnet_EventParameterChangeOfCharacterstring() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfCharacterstring(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Tag 0 and PropertyOrder 0 match the TimeDelay registration. RefreshProperties.All makes
        /// a property grid re-read every property after this one is edited.
        /// </summary>
        [BACnetLabel("TimeDelay")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            // The setter goes through the object-typed SetBACnetTimeDelay, so SetValue applies the
            // value to the existing slot instead of storing a new reference.
            set { SetBACnetTimeDelay(value); }
        }

        [BACnetLabel("ListOfAlarmValues")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues ListOfAlarmValues
        {
            get { return GetBACnetListOfAlarmValues(); }
            set { SetBACnetListOfAlarmValues(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues GetBACnetListOfAlarmValues()
        {
            // The cast throws InvalidCastException if the slot holds anything other than the
            // registered list type.
            return (BACnet_EventParameterChangeOfCharacterstringListOfAlarmValues)GetIndexValue(EnumChoice.ListOfAlarmValues);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetListOfAlarmValues(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfAlarmValues, aValue);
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
