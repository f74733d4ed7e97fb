/*
 * Holds the priority array of a notification class as an ArrayOf BACnet_Unsigned, with 3 passed to
 * the base descriptor as in the multi-state event arrays. Callers read an entry by index through
 * GetBACnetElement.
 */
namespace BACnetDataModel {
    public class BACnet_NotificationClassPriority : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.priority");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationClassPriority(this);
            }
        };

        public BACnet_NotificationClassPriority()
            : this(AsnType)
        {
        }

        protected BACnet_NotificationClassPriority(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            // Casts the base element to BACnet_Unsigned; a mismatched type throws.
            return (BACnet_Unsigned)this.GetIndexValue(aIndex);
        }
    }
}
