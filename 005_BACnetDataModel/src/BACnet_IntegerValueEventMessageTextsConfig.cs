/*
 * Models a BACnet array of BACnet_CharacterString elements under the type name
 * "INTEGER-VALUE.event-message-texts-config". The nested TypeASN1 fixes the element type and
 * builds instances through NewObjectASN1. GetBACnetElement returns a stored element already cast
 * to its element type.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ArrayOf TypeASN1 : BACnet_CharacterString
    /// </summary>
    public class BACnet_IntegerValueEventMessageTextsConfig : ArrayOf
    {
        public static readonly BACnet_IntegerValueEventMessageTextsConfig.TypeASN1 AsnType = new TypeASN1("INTEGER-VALUE.event-message-texts-config");
        #region + ASN1 Type Class

        // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.1_SequenceOf_Type.htm
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Hands the ArrayOf base the element descriptor and the constant 3, which the base
            /// interprets.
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
                return new BACnet_IntegerValueEventMessageTextsConfig( this );
            }
        }
        #endregion

        #region + Constructor
        public BACnet_IntegerValueEventMessageTextsConfig()
            : this( AsnType )
        {
        }

        protected BACnet_IntegerValueEventMessageTextsConfig(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        #region + SequenceOf Logic

        /// <summary>
        /// If the stored element has another type, the cast throws InvalidCastException; a null
        /// from GetIndexValue passes through as null.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement( uint aIndex )
        {
            return (BACnet_CharacterString)GetIndexValue( aIndex );
        }
        #endregion
    }
}
