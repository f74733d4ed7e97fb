/*
 * Types an analog input's tags as an ArrayOf of BACnet_NameValue pairs; the public constructor and
 * the descriptor's NewObjectASN1 both yield instances tied to a TypeASN1 that names the element
 * type.
 */
namespace BACnetDataModel
{
    public class BACnet_AnalogInputTags : ArrayOf
    {

        #region ' Contructors '

        public BACnet_AnalogInputTags()
            : this(AsnType)
        {
        }

        protected BACnet_AnalogInputTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// The cast is direct, so a stored element that is not a BACnet_NameValue throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-INPUT.tags");
        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Gives the base just the name and element type, with no third argument.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_NameValue.AsnType)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AnalogInputTags(this);
            }

            #endregion
        }

        #endregion
    }
}
