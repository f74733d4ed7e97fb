/*
 * Holds the event message texts configuration of a binary lighting output as an ArrayOf of
 * BACnet_CharacterString. It uses the same element type and third argument as the event message
 * texts array, under its own descriptor name.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryLightingOutputEventMessageTextsConfig : ArrayOf
    {

        #region ' Contructors '

        public BACnet_BinaryLightingOutputEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_BinaryLightingOutputEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// A non-BACnet_CharacterString element makes this cast throw InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-LIGHTING-OUTPUT.event-message-texts-config");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            #endregion

            #region ' Methods '

            /// <summary>
            /// Creates an instance bound to this descriptor, for code that holds only the TypeASN1.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryLightingOutputEventMessageTextsConfig(this);
            }

            #endregion
        }

        #endregion
    }
}
