/*
 * Models the LifeSafetyOperation-Request sequence with four fields: a BACnet_Unsigned32 process
 * identifier at tag 0, a BACnet_CharacterString source at tag 1, a BACnet_LifeSafetyOperation
 * request at tag 2 and an optional BACnet_ObjectIdentifier at tag 3. The nested TypeASN1 registers
 * the fields and creates instances. Typed getters cast what InternalGetIndexValue returns for an
 * EnumChoice index, and setters call SetValue on the field object already held. The attributed
 * properties route through both so the fields can be edited in a property grid.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// Sequence TypeASN1: 
    /// [0] BACnet_Unsigned32 (BACnet Unsigned32)
    /// [1] BACnet_CharacterString (BACnet CharacterString)
    /// [2] BACnet_LifeSafetyOperation (BACnet Life Safety Operation-10.20.3 Enumerated Type *Core*)
    /// [3] BACnet_ObjectIdentifier-10.2.14 BACnetObjectIdentifier  (Core) (optional)
    /// </summary>
    public class BACnet_LifeSafetyOperationRequest : Sequence // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.2_Sequence_Type.htm
    {
        public static readonly BACnet_LifeSafetyOperationRequest.TypeASN1 AsnType = new TypeASN1("LifeSafetyOperation-Request");

        #region + Enum Choices
        /// <summary>
        /// Values double as tag numbers and as the order of the AddField calls. GetIndexValue
        /// converts them to int indices, so they must change together with the field list.
        /// </summary>
        public enum EnumChoice : uint
        {
            RequestingProcessIdentifier = 0,  // index for Field "RequestingProcessIdentifier"
            RequestingSource = 1,  // index for Field "RequestingSource"
            Request = 2,  // index for Field "Request"
            ObjectIdentifier = 3,  // index for Field "ObjectIdentifier"
        }
        #endregion

        #region + ASN1 Type Class

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(
                string aClassName )
                : base( aClassName )
            {
                // The last argument is false for the first three fields and true only for
                // ObjectIdentifier, which matches the BACnetOptional(true) attribute on that
                // property.
                AddField( "RequestingProcessIdentifier", 0, BACnet_Unsigned32.AsnType, false );
                AddField( "RequestingSource", 1, BACnet_CharacterString.AsnType, false );
                // The field is an enumerated type, so its SetValue accepts a
                // BACnet_LifeSafetyOperation.EnumChoice as well as plain values.
                AddField( "Request", 2, BACnet_LifeSafetyOperation.AsnType, false );
                AddField( "ObjectIdentifier", 3, BACnet_ObjectIdentifier.AsnType, true );
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyOperationRequest( this );
            }
        }
        #endregion

        #region + SequenceOf Traits

        public BACnet_Unsigned32 GetBACnetRequestingProcessIdentifier()
        {
            return (BACnet_Unsigned32)GetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.RequestingProcessIdentifier );
        }
        #endregion

        #region + SequenceOf Traits

        public BACnet_CharacterString GetBACnetRequestingSource()
        {
            return (BACnet_CharacterString)GetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.RequestingSource );
        }
        #endregion

        #region + SequenceOf Traits

        public BACnet_LifeSafetyOperation GetBACnetRequest()
        {
            return (BACnet_LifeSafetyOperation)GetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.Request );
        }
        #endregion

        #region + SequenceOf Traits

        /// <summary>
        /// ObjectIdentifier is the optional field; if the base returns null for it, the cast passes
        /// null through rather than throwing.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.ObjectIdentifier );
        }
        #endregion

        #region + Constructor
        public BACnet_LifeSafetyOperationRequest()
            : this( AsnType )
        {
        }

        protected BACnet_LifeSafetyOperationRequest(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion
        #region + Sequence Traits

        public ObjectASN1 GetIndexValue(
            BACnet_LifeSafetyOperationRequest.EnumChoice aIndex )
        {
            return InternalGetIndexValue( (int)aIndex );
        }
        #endregion
        #region + Sequence Traits

        public void SetBACnetRequestingProcessIdentifier(
            object aValue )
        {
            SetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.RequestingProcessIdentifier, aValue );
        }
        #endregion
        #region + Sequence Traits

        public void SetBACnetRequestingSource(
            object aValue )
        {
            SetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.RequestingSource, aValue );
        }
        #endregion
        #region + Sequence Traits

        /// <summary>
        /// For example, SetBACnetRequest(BACnet_LifeSafetyOperation.EnumChoice.ResetAlarm) reaches
        /// the field's SetValue override, which converts the enum to uint 5 and passes it on. The
        /// Request property setter passes a BACnet_LifeSafetyOperation object instead, which that
        /// override hands straight to the base.
        /// </summary>
        public void SetBACnetRequest(
            object aValue )
        {
            SetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.Request, aValue );
        }
        #endregion
        #region + Sequence Traits

        public void SetBACnetObjectIdentifier(
            object aValue )
        {
            SetIndexValue( BACnet_LifeSafetyOperationRequest.EnumChoice.ObjectIdentifier, aValue );
        }
        #endregion
        #region + Sequence Traits

        public void SetIndexValue(
            BACnet_LifeSafetyOperationRequest.EnumChoice aIndex,
            object aValue )
        {
            // Writes through the existing field object instead of replacing it, so the field
            // type's SetValue handles the conversion of aValue. A null from InternalGetIndexValue
            // makes this line throw NullReferenceException.
            InternalGetIndexValue( (int)aIndex ).SetValue( aValue );
        }

        /// <summary>
        /// BACnetTag and PropertyOrder repeat the field index, and RefreshProperties.All tells a
        /// property grid to re-read every property after an edit.
        /// </summary>
        [BACnetLabel( "RequestingProcessIdentifier" )]
        [BACnetTag( 0 )]
        [PropertyOrder( 0 )]
        [Description( "BACnet Type = BACnet_Unsigned32" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_Unsigned32 RequestingProcessIdentifier
        {
            get
            {
                return GetBACnetRequestingProcessIdentifier();
            }
            set
            {
                SetBACnetRequestingProcessIdentifier( value );
            }
        }

        [BACnetLabel( "RequestingSource" )]
        [BACnetTag( 1 )]
        [PropertyOrder( 1 )]
        [Description( "BACnet Type = BACnet_CharacterString" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_CharacterString RequestingSource
        {
            get
            {
                return GetBACnetRequestingSource();
            }
            set
            {
                SetBACnetRequestingSource( value );
            }
        }

        [BACnetLabel( "Request" )]
        [BACnetTag( 2 )]
        [PropertyOrder( 2 )]
        [Description( "BACnet Type = BACnet_LifeSafetyOperation" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_LifeSafetyOperation Request
        {
            get
            {
                return GetBACnetRequest();
            }
            set
            {
                SetBACnetRequest( value );
            }
        }

        /// <summary>
        /// DisplayName adds an asterisk so the optional field stands out in a property grid, and
        /// BACnetOptional(true) repeats the flag given to AddField.
        /// </summary>
        [BACnetLabel( "ObjectIdentifier" )]
        [BACnetTag( 3 )]
        [BACnetOptional( true )]
        [DisplayName( "ObjectIdentifier*" )]
        [PropertyOrder( 3 )]
        [Description( "BACnet Type = BACnet_ObjectIdentifier" )]
        [RefreshProperties( RefreshProperties.All )]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get
            {
                return GetBACnetObjectIdentifier();
            }
            set
            {
                SetBACnetObjectIdentifier( value );
            }
        }
        #endregion
    }
}
