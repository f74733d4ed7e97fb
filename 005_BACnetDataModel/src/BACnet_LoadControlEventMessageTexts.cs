using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'LOAD-CONTROL.event-message-texts'
    /// </summary>
    public class BACnet_LoadControlEventMessageTexts : ArrayOf
    {
        /// <summary>Property for <see cref="BACnet_LoadControlEventMessageTexts"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL.event-message-texts");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventMessageTexts"/> with ASN.1 Type definition: "LOAD-CONTROL.event-message-texts"
        /// </summary>
        public BACnet_LoadControlEventMessageTexts() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventMessageTexts"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoadControlEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if the element is not a BACnet_CharacterString; the
        /// element type is fixed by the TypeASN1 constructor below.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "LOAD-CONTROL.event-message-texts"
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The constructor passes an extra argument 3 to the base, which the shed-level arrays
            /// do not; keep this value in step with the other event arrays.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            /// <summary>
            /// This factory lets the schema layer create this wrapper type instead of a plain
            /// ArrayOf, so GetBACnetElement is available on decoded objects.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoadControlEventMessageTexts(this);
            }
        }
    }
}
