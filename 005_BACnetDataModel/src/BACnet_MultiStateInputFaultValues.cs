/*
 * Models the fault-values list of a multi-state input as a SequenceOf BACnet_Unsigned. It is built
 * the same way as the alarm-values list, with a static descriptor, a factory method and a typed
 * getter over the base GetIndexValue.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputFaultValues : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.fault-values");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Like the other SequenceOf lists here, this passes null as the third descriptor
            /// argument.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputFaultValues(this);
            }
        };

        public BACnet_MultiStateInputFaultValues()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputFaultValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            // A null element passes through the cast unchanged.
            return (BACnet_Unsigned)this.GetIndexValue(aIndex);
        }
    }
}
