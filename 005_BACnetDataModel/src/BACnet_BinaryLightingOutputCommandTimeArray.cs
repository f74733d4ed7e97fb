/*
 * Represents a binary lighting output's command time array as an ArrayOf of BACnet_TimeStamp; the
 * shared AsnType descriptor supplies the element type and builds instances through NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryLightingOutputCommandTimeArray : ArrayOf
    {

        #region ' Contructors '

        public BACnet_BinaryLightingOutputCommandTimeArray()
            : this(AsnType)
        {
        }

        protected BACnet_BinaryLightingOutputCommandTimeArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// The direct cast throws InvalidCastException if the element is not a BACnet_TimeStamp,
        /// and returns null for a null element.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-LIGHTING-OUTPUT.command-time-array");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Passes 16 as the third base argument, where the event time stamp arrays pass 3.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryLightingOutputCommandTimeArray(this);
            }

            #endregion
        }

        #endregion
    }
}
