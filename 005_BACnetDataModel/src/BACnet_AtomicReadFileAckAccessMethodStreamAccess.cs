/*
 * Models the stream-access result of a file read as a sequence of a signed start position followed
 * by one octet string of file data. EnumChoice numbers 0 and 1 follow the AddField order, and each
 * field is reached through a property, a SetBACnet… method and a GetBACnet… method that all end in
 * the same two index helpers. Unlike record access, the data here is a single octet string, not a
 * list.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    // AtomicReadFile-ACK.accessMethod.streamAccess
    public class BACnet_AtomicReadFileAckAccessMethodStreamAccess : Sequence
    {
        /// <summary>
        /// InternalGetIndexValue uses these values as positions, so they must stay aligned with the
        /// order of the AddField calls.
        /// </summary>
        new public enum EnumChoice
        {
            FileStartPosition = 0, 
            FileData = 1, 
        }
        // Constructors
        public BACnet_AtomicReadFileAckAccessMethodStreamAccess() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileAckAccessMethodStreamAccess ( TypeASN1 aTypeASN1 ) : base(aTypeASN1)
        {
        }


        static public readonly TypeASN1 AsnType = new TypeASN1("AtomicReadFile-ACK.accessMethod.streamAccess");
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                // The start position is a signed BACnet_Integer, the same type that record access
                // uses for fileStartRecord.
                AddField("fileStartPosition", null, BACnet_Integer.AsnType, false);
                AddField("fileData", null, BACnet_OctetString.AsnType, false);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileAckAccessMethodStreamAccess(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Updates the field object through its own SetValue; if no object exists at that
            // position, the call throws NullReferenceException.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [PropertyOrder(0)]
        [BACnetLabel("fileStartPosition")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Integer")]
        public BACnet_Integer FileStartPosition
        {
            get
            {
                return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartPosition);
            }
            set
            {
                // Passes the typed value as object, so the field's SetValue receives the
                // BACnet_Integer instance itself.
                SetBACnetFileStartPosition(value);
            }
        }

        public void SetBACnetFileStartPosition(object aValue)
        {
            SetIndexValue(EnumChoice.FileStartPosition, aValue);
        }


        public BACnet_Integer GetBACnetFileStartPosition()
        {
            return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartPosition);
        }

        [PropertyOrder(1)]
        [BACnetLabel("fileData")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OctetString")]
        public BACnet_OctetString FileData
        {
            get
            {
                // This is a direct cast: null passes through, and an object of another type throws
                // InvalidCastException.
                return (BACnet_OctetString)GetIndexValue(EnumChoice.FileData);
            }
            set
            {
                SetBACnetFileData(value);
            }
        }

        public void SetBACnetFileData(object aValue)
        {
            SetIndexValue(EnumChoice.FileData, aValue);
        }


        public BACnet_OctetString GetBACnetFileData()
        {
            return (BACnet_OctetString)GetIndexValue(EnumChoice.FileData);
        }

    } // class BACnet_AtomicReadFileAckAccessMethodStreamAccess
} // namespace
