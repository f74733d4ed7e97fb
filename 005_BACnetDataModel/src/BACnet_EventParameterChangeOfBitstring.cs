/*
 * Holds the change-of-bitstring event parameters as a three-field sequence: a time delay, a
 * bitmask and a list of bitstring values. The static descriptor registers them as required fields
 * tagged 0 to 2. The properties and typed GetBACnet/SetBACnet methods reach each field by its
 * EnumChoice position through GetIndexValue and SetIndexValue, which forward to
 * InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-bitstring ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfBitstring : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-bitstring");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Registration order sets positions 0, 1 and 2, which EnumChoice copies; adding a
                // field between two existing ones would shift every later position and require the
                // enum to change with it.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                AddField("Bitmask", 1, BACnet_BitString.AsnType, false);
                // Reading that class's AsnType here triggers its static initialisation before this
                // descriptor finishes.
                AddField("ListOfBitstringValues", 2, BACnet_EventParameterChangeOfBitstringListOfBitstringValues.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfBitstring(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            Bitmask = 1,
            ListOfBitstringValues = 2
        }

        /// <summary>
        /// Each instance built here shares the one static descriptor, so all of them see the same
        /// three registered fields.
        /// </summary>
        public BACnet_EventParameterChangeOfBitstring() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfBitstring(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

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

        [BACnetLabel("Bitmask")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_BitString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BitString Bitmask
        {
            get { return GetBACnetBitmask(); }
            set { SetBACnetBitmask(value); }
        }

        [BACnetLabel("ListOfBitstringValues")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfBitstringListOfBitstringValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfBitstringListOfBitstringValues ListOfBitstringValues
        {
            get { return GetBACnetListOfBitstringValues(); }
            set { SetBACnetListOfBitstringValues(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_BitString GetBACnetBitmask()
        {
            return (BACnet_BitString)GetIndexValue(EnumChoice.Bitmask);
        }

        public BACnet_EventParameterChangeOfBitstringListOfBitstringValues GetBACnetListOfBitstringValues()
        {
            // The cast throws InvalidCastException if position 2 holds anything other than the
            // list class.
            return (BACnet_EventParameterChangeOfBitstringListOfBitstringValues)GetIndexValue(EnumChoice.ListOfBitstringValues);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetBitmask(object aValue)
        {
            SetIndexValue(EnumChoice.Bitmask, aValue);
        }

        public void SetBACnetListOfBitstringValues(object aValue)
        {
            // The value, typed only as object, is handed to the existing list slot's SetValue.
            SetIndexValue(EnumChoice.ListOfBitstringValues, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // For example, EnumChoice.Bitmask is cast to int 1 and selects the BACnet_BitString
            // slot.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // A position outside 0 to 2 is passed on unchecked, so its handling rests with
            // InternalGetIndexValue.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
