/*
 * Holds the event-time-stamps array of a multi-state value object, each element a
 * BACnet_TimeStamp. NewObjectASN1 creates an instance bound to the calling descriptor, and
 * GetBACnetElement gives typed access by index.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueEventTimeStamps : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.event-time-stamps");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The 3 is the same value passed by the input and output time-stamp arrays.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueEventTimeStamps(this);
            }
        };

        public BACnet_MultiStateValueEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_TimeStamp
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // A null slot comes back as null; a wrongly typed one throws.
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }
    }
}
