/*
 * Represents a binary lighting output's value source array as an ArrayOf of BACnet_ValueSource;
 * the shared AsnType descriptor fixes the element type and creates instances via NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryLightingOutputValueSourceArray : ArrayOf
    {

        #region ' Contructors '

        public BACnet_BinaryLightingOutputValueSourceArray()
            : this(AsnType)
        {
        }

        protected BACnet_BinaryLightingOutputValueSourceArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Direct cast: an element of another type throws InvalidCastException, and null comes back
        /// as null.
        /// </summary>
        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-LIGHTING-OUTPUT.value-source-array");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Passes 16 as the third base argument, as the command time array does.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryLightingOutputValueSourceArray(this);
            }

            #endregion
        }

        #endregion
    }
}
