using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'LOAD-CONTROL.shed-levels'
    /// </summary>
    public class BACnet_LoadControlShedLevels : ArrayOf
    {
        /// <summary>Property for <see cref="BACnet_LoadControlShedLevels"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL.shed-levels");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlShedLevels"/> with ASN.1 Type definition: "LOAD-CONTROL.shed-levels"
        /// </summary>
        public BACnet_LoadControlShedLevels() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlShedLevels"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoadControlShedLevels(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Elements are read as BACnet_Unsigned to match the element AsnType; any other element
        /// type makes the cast throw.
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_Unsigned) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "LOAD-CONTROL.shed-levels"
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Only the element type is passed, so the base default applies for the remaining
            /// parameter, as with the shed-level descriptions.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType)
            {
            }

            /// <summary>
            /// This factory ensures the schema creates this typed wrapper for shed-level values.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoadControlShedLevels(this);
            }
        }
    }
}
