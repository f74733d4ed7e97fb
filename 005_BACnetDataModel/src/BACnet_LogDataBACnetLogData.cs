using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'BACnetLogData.log-data'
    /// </summary>
    public class BACnet_LogDataBACnetLogData : SequenceOf
    {
        /// <summary>Property for <see cref="BACnet_LogDataBACnetLogData"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogData.log-data");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataBACnetLogData"/> with ASN.1 Type definition: "BACnetLogData.log-data"
        /// </summary>
        public BACnet_LogDataBACnetLogData() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataBACnetLogData"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LogDataBACnetLogData(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast matches the element AsnType registered in TypeASN1; an element of any other
        /// type throws InvalidCastException.
        /// </summary>
        public BACnet_LogDataLogDataElement GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_LogDataLogDataElement) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "BACnetLogData.log-data"
        /// </summary>
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// No size argument is given, so this sequence uses whatever the SequenceOf base does
            /// when none is passed.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_LogDataLogDataElement.AsnType)
            {
            }

            /// <summary>
            /// This factory keeps decoded log-data sequences typed, so each element can be read as
            /// BACnet_LogDataLogDataElement.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LogDataBACnetLogData(this);
            }
        }
    }
}
