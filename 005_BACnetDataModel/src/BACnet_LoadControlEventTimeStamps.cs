using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'LOAD-CONTROL.event-time-stamps'
    /// </summary>
    public class BACnet_LoadControlEventTimeStamps : ArrayOf
    {
        /// <summary>Property for <see cref="BACnet_LoadControlEventTimeStamps"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL.event-time-stamps");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventTimeStamps"/> with ASN.1 Type definition: "LOAD-CONTROL.event-time-stamps"
        /// </summary>
        public BACnet_LoadControlEventTimeStamps() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventTimeStamps"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoadControlEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Elements are cast to BACnet_TimeStamp, which matches the element AsnType given to the
        /// base; any other element type throws on the cast.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_TimeStamp) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "LOAD-CONTROL.event-time-stamps"
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// As with the two event text arrays, 3 is passed to the base constructor, here with
            /// the time-stamp element type.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            /// <summary>
            /// This factory makes objects built from this schema entry come back as
            /// BACnet_LoadControlEventTimeStamps.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoadControlEventTimeStamps(this);
            }
        }
    }
}
