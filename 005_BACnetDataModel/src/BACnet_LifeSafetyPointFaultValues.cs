/*
 * Represents a BACnet list of BACnet_LifeSafetyState values named
 * "LIFE-SAFETY-POINT.fault-values". The nested TypeASN1 sets the element type and builds instances
 * through NewObjectASN1. GetBACnetElement returns a stored element cast to BACnet_LifeSafetyState.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// SequenceOf TypeASN1 : BACnet_LifeSafetyState
    /// </summary>
    public class BACnet_LifeSafetyPointFaultValues : SequenceOf
    {
        public static readonly BACnet_LifeSafetyPointFaultValues.TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-POINT.fault-values");
        #region + ASN1 Type Class

        // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.1_SequenceOf_Type.htm
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes null, not a number, as the third SequenceOf base argument.
            /// </summary>
            public TypeASN1(
                string aClassName )
                : base(
                    aClassName,
                    BACnet_LifeSafetyState.AsnType,
                    null )
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyPointFaultValues( this );
            }
        }
        #endregion

        #region + Constructor
        public BACnet_LifeSafetyPointFaultValues()
            : this( AsnType )
        {
        }

        protected BACnet_LifeSafetyPointFaultValues(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        #region + SequenceOf Logic

        /// <summary>
        /// If the element at aIndex is not a BACnet_LifeSafetyState, the cast throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_LifeSafetyState GetBACnetElement( uint aIndex )
        {
            return (BACnet_LifeSafetyState)GetIndexValue( aIndex );
        }
        #endregion
    }
}
