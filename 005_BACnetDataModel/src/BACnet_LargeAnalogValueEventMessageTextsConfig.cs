/*
 * Models a BACnet array of BACnet_CharacterString elements named
 * "LARGE-ANALOG-VALUE.event-message-texts-config". The nested TypeASN1 sets the element type and
 * produces instances bound to itself. GetBACnetElement reads one element through the base and
 * casts it to BACnet_CharacterString.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ArrayOf TypeASN1 : BACnet_CharacterString
    /// </summary>
    public class BACnet_LargeAnalogValueEventMessageTextsConfig : ArrayOf
    {
        public static readonly BACnet_LargeAnalogValueEventMessageTextsConfig.TypeASN1 AsnType = new TypeASN1("LARGE-ANALOG-VALUE.event-message-texts-config");
        #region + ASN1 Type Class

        // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.1_SequenceOf_Type.htm
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The element descriptor and the constant 3 go to the ArrayOf base, which gives the 3
            /// its meaning.
            /// </summary>
            public TypeASN1(
                string aClassName )
                : base(
                    aClassName,
                    BACnet_CharacterString.AsnType,
                    3 )
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LargeAnalogValueEventMessageTextsConfig( this );
            }
        }
        #endregion

        #region + Constructor
        public BACnet_LargeAnalogValueEventMessageTextsConfig()
            : this( AsnType )
        {
        }

        protected BACnet_LargeAnalogValueEventMessageTextsConfig(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        #region + SequenceOf Logic

        /// <summary>
        /// aIndex is passed unchanged to GetIndexValue; if the element found there is not a
        /// BACnet_CharacterString, the cast throws InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement( uint aIndex )
        {
            return (BACnet_CharacterString)GetIndexValue( aIndex );
        }
        #endregion
    }
}
