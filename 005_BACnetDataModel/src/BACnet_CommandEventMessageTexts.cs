/*
 * Holds a command object's event message texts as an ArrayOf of BACnet_CharacterString, reusing a
 * shared AsnType descriptor whose NewObjectASN1 builds instances bound to it.
 */
namespace BACnetDataModel
{
    public class BACnet_CommandEventMessageTexts : ArrayOf
    {

        #region ' Contructors '

        public BACnet_CommandEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_CommandEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// A non-BACnet_CharacterString element makes this direct cast throw InvalidCastException,
        /// and null passes through.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("COMMAND.event-message-texts");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Passes 3 as the third base argument after the element type.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CommandEventMessageTexts(this);
            }

            #endregion
        }

        #endregion
    }
}
