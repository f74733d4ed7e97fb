/*
 * Models the BACnetKeyIdentifier sequence of two BACnet_Unsigned8 fields, Algorithm at tag 0 and
 * KeyId at tag 1. The nested TypeASN1 registers both fields in tag order and creates instances.
 * Typed getters cast what InternalGetIndexValue returns for an EnumChoice index, and setters call
 * SetValue on the field object already held. The attributed properties route through these methods
 * so both fields can be shown and edited in a property grid.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// Sequence TypeASN1: 
    /// [0] BACnet_Unsigned8 (BACnetAlgorithm)
    /// [1] BACnet_Unsigned8 (BACnetKeyId)
    /// </summary>
    public class BACnet_KeyIdentifier : Sequence // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.2_Sequence_Type.htm
    {
        public static readonly BACnet_KeyIdentifier.TypeASN1 AsnType = new TypeASN1("BACnetKeyIdentifier");

        #region + Enum Choices
        /// <summary>
        /// Each value equals both the tag and the position given to AddField below, and
        /// GetIndexValue casts it to int. Reordering or renumbering the fields without updating
        /// this enum makes the getters read the wrong field.
        /// </summary>
        public enum EnumChoice : uint
        {
            Algorithm = 0,  // index for Field "Algorithm"
            KeyId = 1,  // index for Field "KeyId"
        }
        #endregion

        #region + ASN1 Type Class

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(
                string aClassName )
                : base( aClassName )
            {
                // Both fields receive false as the last argument; only a field marked optional
                // elsewhere in the model receives true.
                AddField( "Algorithm", 0, BACnet_Unsigned8.AsnType, false );
                AddField( "KeyId", 1, BACnet_Unsigned8.AsnType, false );
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_KeyIdentifier( this );
            }
        }
        #endregion

        #region + SequenceOf Traits

        public BACnet_Unsigned8 GetBACnetAlgorithm()
        {
            return (BACnet_Unsigned8)GetIndexValue( BACnet_KeyIdentifier.EnumChoice.Algorithm );
        }
        #endregion

        #region + SequenceOf Traits

        public BACnet_Unsigned8 GetBACnetKeyId()
        {
            return (BACnet_Unsigned8)GetIndexValue( BACnet_KeyIdentifier.EnumChoice.KeyId );
        }
        #endregion

        #region + Constructor
        public BACnet_KeyIdentifier()
            : this( AsnType )
        {
        }

        protected BACnet_KeyIdentifier(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion
        #region + Sequence Traits

        /// <summary>
        /// The int cast is the only translation between an EnumChoice and the field index used by
        /// the base.
        /// </summary>
        public ObjectASN1 GetIndexValue(
            BACnet_KeyIdentifier.EnumChoice aIndex )
        {
            return InternalGetIndexValue( (int)aIndex );
        }
        #endregion
        #region + Sequence Traits

        public void SetBACnetAlgorithm(
            object aValue )
        {
            SetIndexValue( BACnet_KeyIdentifier.EnumChoice.Algorithm, aValue );
        }
        #endregion
        #region + Sequence Traits

        public void SetBACnetKeyId(
            object aValue )
        {
            SetIndexValue( BACnet_KeyIdentifier.EnumChoice.KeyId, aValue );
        }
        #endregion
        #region + Sequence Traits

        public void SetIndexValue(
            BACnet_KeyIdentifier.EnumChoice aIndex,
            object aValue )
        {
            // Calls SetValue on the existing field object instead of storing aValue, so the field
            // type's SetValue decides how aValue is converted. If InternalGetIndexValue returns
            // null for the index, this line throws NullReferenceException.
            InternalGetIndexValue( (int)aIndex ).SetValue( aValue );
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one is
        /// set; BACnetTag and PropertyOrder repeat the field index.
        /// </summary>
        [BACnetLabel( "Algorithm" )]
        [BACnetTag( 0 )]
        [PropertyOrder( 0 )]
        [Description( "BACnet Type = BACnet_Unsigned8" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_Unsigned8 Algorithm
        {
            get
            {
                return GetBACnetAlgorithm();
            }
            set
            {
                SetBACnetAlgorithm( value );
            }
        }

        [BACnetLabel( "KeyId" )]
        [BACnetTag( 1 )]
        [PropertyOrder( 1 )]
        [Description( "BACnet Type = BACnet_Unsigned8" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_Unsigned8 KeyId
        {
            get
            {
                return GetBACnetKeyId();
            }
            set
            {
                SetBACnetKeyId( value );
            }
        }
        #endregion
    }
}
