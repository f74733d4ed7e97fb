/*
 * Represents an access door's event time stamps as an ArrayOf of BACnet_TimeStamp elements; the
 * public constructor reuses the shared AsnType descriptor, and that descriptor's NewObjectASN1
 * builds further instances bound to it.
 */
namespace BACnetDataModel
{
    public class BACnet_AccessDoorEventTimeStamps : ArrayOf
    {

        #region ' Contructors '

        public BACnet_AccessDoorEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// The direct cast throws InvalidCastException for an element of another type, and a null
        /// element comes back as null.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.event-time-stamps");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Passes 3 to the base as a third argument after the element type.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorEventTimeStamps(this);
            }

            #endregion
        }

        #endregion
    }
}
