/*
 * Represents the record data of a record-access read result as a sequence of octet strings. The
 * descriptor passes BACnet_OctetString.AsnType to the base as the element type, and
 * GetBACnetElement returns one element already cast to that type.
 */
using System;

namespace BACnetDataModel
{
    // AtomicReadFile-ACK.accessMethod.recordAccess.fileRecordData
    public class BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData : SequenceOf
    {
        // Constructors
        public BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData ( TypeASN1 aTypeASN1 ) : base(aTypeASN1)
        {
        }
        static public readonly TypeASN1 AsnType = new TypeASN1("AtomicReadFile-ACK.accessMethod.recordAccess.fileRecordData");
        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName, BACnet_OctetString.AsnType, null)
            {
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData(this);
            }
        }

        /// <summary>
        /// Hides the base method of the same name to return a typed element; an element of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        new public BACnet_OctetString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_OctetString)GetIndexValue(aIndex);
        }
    }
}
