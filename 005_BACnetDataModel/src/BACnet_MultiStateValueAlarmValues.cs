/*
 * Models the alarm-values list of a multi-state value object as a SequenceOf BACnet_Unsigned. Its
 * static descriptor and NewObjectASN1 factory are the only places that bind the list name to this
 * class.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueAlarmValues : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.alarm-values");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// A null third argument matches the other SequenceOf lists in this set.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueAlarmValues(this);
            }
        };

        public BACnet_MultiStateValueAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            // Throws InvalidCastException if the element is not a BACnet_Unsigned.
            return (BACnet_Unsigned)this.GetIndexValue(aIndex);
        }
    }
}
