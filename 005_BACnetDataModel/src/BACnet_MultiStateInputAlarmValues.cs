/*
 * Holds the alarm-values list of a multi-state input as a SequenceOf whose elements are
 * BACnet_Unsigned values. The nested TypeASN1 records the list name and element type once, in the
 * static AsnType. Its NewObjectASN1 factory creates instances tied to that descriptor.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputAlarmValues : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.alarm-values");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputAlarmValues(this);
            }
        };

        public BACnet_MultiStateInputAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            // If the stored element is of another type, this cast throws InvalidCastException; a
            // null element comes back as null.
            return (BACnet_Unsigned)this.GetIndexValue(aIndex);
        }
    }
}
