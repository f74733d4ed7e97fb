using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'LOAD-CONTROL.shed-level-descriptions'
    /// </summary>
    public class BACnet_LoadControlShedLevelDescriptions : ArrayOf
    {
        /// <summary>Property for <see cref="BACnet_LoadControlShedLevelDescriptions"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL.shed-level-descriptions");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlShedLevelDescriptions"/> with ASN.1 Type definition: "LOAD-CONTROL.shed-level-descriptions"
        /// </summary>
        public BACnet_LoadControlShedLevelDescriptions() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlShedLevelDescriptions"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoadControlShedLevelDescriptions(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast relies on the element type registered below being BACnet_CharacterString; a
        /// mismatch throws InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "LOAD-CONTROL.shed-level-descriptions"
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// No third argument is passed here, unlike the event-message text arrays, so the base
            /// constructor's default for that parameter applies.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType)
            {
            }

            /// <summary>
            /// This factory keeps decoded shed-level descriptions typed as this wrapper and not as
            /// a plain ArrayOf.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoadControlShedLevelDescriptions(this);
            }
        }
    }
}
