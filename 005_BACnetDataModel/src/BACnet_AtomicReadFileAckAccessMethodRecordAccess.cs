/*
 * Models the record-access result of a file read as a three-field sequence: the starting record as
 * a signed integer, the count of returned records as an unsigned number, and the list of record
 * octet strings. The descriptor registers the fields in that order, and EnumChoice repeats the
 * order as 0, 1 and 2 so that the accessors can cast it straight to a position. Each field has a
 * property plus SetBACnet… and GetBACnet… methods, and all of them reach the same two index
 * helpers.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    // AtomicReadFile-ACK.accessMethod.recordAccess
    public class BACnet_AtomicReadFileAckAccessMethodRecordAccess : Sequence
    {
        /// <summary>
        /// These values double as positions for InternalGetIndexValue; keep them in the same order
        /// as the AddField calls below.
        /// </summary>
        new public enum EnumChoice
        {
            FileStartRecord = 0, 
            ReturnedRecordCount = 1, 
            FileRecordData = 2, 
        }
        // Constructors
        public BACnet_AtomicReadFileAckAccessMethodRecordAccess() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileAckAccessMethodRecordAccess ( TypeASN1 aTypeASN1 ) : base(aTypeASN1)
        {
        }


        static public readonly TypeASN1 AsnType = new TypeASN1("AtomicReadFile-ACK.accessMethod.recordAccess");
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                AddField("fileStartRecord", null, BACnet_Integer.AsnType, false);
                AddField("returnedRecordCount", null, BACnet_Unsigned.AsnType, false);
                // The record list has its own sequence-of type whose elements are octet strings,
                // unlike stream access, which holds a single BACnet_OctetString.
                AddField("fileRecordData", null, BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData.AsnType, false);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileAckAccessMethodRecordAccess(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Hands the write to the existing field object's SetValue. aValue may be any object
            // that method accepts, and the slot keeps the same field instance.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [PropertyOrder(0)]
        [BACnetLabel("fileStartRecord")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Integer")]
        public BACnet_Integer FileStartRecord
        {
            get
            {
                // The cast to BACnet_Integer passes null through and throws InvalidCastException
                // if the slot holds another type.
                return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartRecord);
            }
            set
            {
                SetBACnetFileStartRecord(value);
            }
        }

        public void SetBACnetFileStartRecord(object aValue)
        {
            SetIndexValue(EnumChoice.FileStartRecord, aValue);
        }


        public BACnet_Integer GetBACnetFileStartRecord()
        {
            return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartRecord);
        }

        [PropertyOrder(1)]
        [BACnetLabel("returnedRecordCount")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned ReturnedRecordCount
        {
            get
            {
                // Nothing in this class compares the count with the number of elements in
                // FileRecordData; a count of 3 alongside two elements is held exactly as given.
                return (BACnet_Unsigned)GetIndexValue(EnumChoice.ReturnedRecordCount);
            }
            set
            {
                SetBACnetReturnedRecordCount(value);
            }
        }

        public void SetBACnetReturnedRecordCount(object aValue)
        {
            SetIndexValue(EnumChoice.ReturnedRecordCount, aValue);
        }


        public BACnet_Unsigned GetBACnetReturnedRecordCount()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ReturnedRecordCount);
        }

        [PropertyOrder(2)]
        [BACnetLabel("fileRecordData")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AtomicReadFile_ACK_accessMethod_recordAccess_fileRecordData")]
        public BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData FileRecordData
        {
            get
            {
                // Returns the list object itself, so callers read individual elements through its
                // GetBACnetElement.
                return (BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData)GetIndexValue(EnumChoice.FileRecordData);
            }
            set
            {
                SetBACnetFileRecordData(value);
            }
        }

        public void SetBACnetFileRecordData(object aValue)
        {
            SetIndexValue(EnumChoice.FileRecordData, aValue);
        }


        public BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData GetBACnetFileRecordData()
        {
            return (BACnet_AtomicReadFileAckAccessMethodRecordAccessFileRecordData)GetIndexValue(EnumChoice.FileRecordData);
        }

    } // class BACnet_AtomicReadFileAckAccessMethodRecordAccess
} // namespace
