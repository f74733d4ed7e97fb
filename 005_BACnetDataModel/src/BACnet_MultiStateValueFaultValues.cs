/*
 * Models the fault-values list of a multi-state value object as a SequenceOf BACnet_Unsigned. It
 * is built like the alarm-values list, and only the class and the descriptor name set the two
 * apart.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueFaultValues : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.fault-values");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueFaultValues(this);
            }
        };

        public BACnet_MultiStateValueFaultValues()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueFaultValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            // Casts the element at aIndex to BACnet_Unsigned, throwing InvalidCastException on a
            // type mismatch.
            return (BACnet_Unsigned)this.GetIndexValue(aIndex);
        }
    }
}
