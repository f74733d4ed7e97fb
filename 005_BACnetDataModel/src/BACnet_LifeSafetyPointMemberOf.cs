/*
 * Represents a BACnet list of BACnet_DeviceObjectReference elements named
 * "LIFE-SAFETY-POINT.member-of". The nested TypeASN1 sets the element type and builds instances
 * through NewObjectASN1. GetBACnetElement returns a stored element cast to
 * BACnet_DeviceObjectReference.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// SequenceOf TypeASN1 : BACnet_DeviceObjectReference
    /// </summary>
    public class BACnet_LifeSafetyPointMemberOf : SequenceOf
    {
        public static readonly BACnet_LifeSafetyPointMemberOf.TypeASN1 AsnType = new TypeASN1("LIFE-SAFETY-POINT.member-of");
        #region + ASN1 Type Class

        // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.3_Constructed_Data/20.2.1.3.1_SequenceOf_Type.htm
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes null as the third SequenceOf base argument instead of a number.
            /// </summary>
            public TypeASN1(
                string aClassName )
                : base(
                    aClassName,
                    BACnet_DeviceObjectReference.AsnType,
                    null )
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyPointMemberOf( this );
            }
        }
        #endregion

        #region + Constructor
        public BACnet_LifeSafetyPointMemberOf()
            : this( AsnType )
        {
        }

        protected BACnet_LifeSafetyPointMemberOf(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        #region + SequenceOf Logic

        /// <summary>
        /// aIndex goes to GetIndexValue unchanged; an element that is not a
        /// BACnet_DeviceObjectReference makes the cast throw InvalidCastException.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetElement( uint aIndex )
        {
            return (BACnet_DeviceObjectReference)GetIndexValue( aIndex );
        }
        #endregion
    }
}
