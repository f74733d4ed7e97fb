/*
 * Represents a binary lighting output's event time stamps as an ArrayOf of BACnet_TimeStamp, built
 * from a shared AsnType descriptor whose NewObjectASN1 yields instances bound to it.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryLightingOutputEventTimeStamps : ArrayOf
    {

        #region ' Contructors '

        public BACnet_BinaryLightingOutputEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_BinaryLightingOutputEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Casts GetIndexValue's result directly, so another element type throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-LIGHTING-OUTPUT.event-time-stamps");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Passes 3 after the element type, as the access door's event time stamps do.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryLightingOutputEventTimeStamps(this);
            }

            #endregion
        }

        #endregion
    }
}
