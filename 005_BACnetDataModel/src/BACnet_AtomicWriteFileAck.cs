/*
 * Models the write-file acknowledgement as a choice between two alternatives that both carry a
 * BACnet_Integer: a start position under tag 0 or a start record under tag 1. Getters call
 * InternalGetSetIndexValue with the flag false and cast the result. The parameterless SetBACnet*
 * methods call it with true and return the child, while the one-argument setters and the property
 * setters go through the base SetIndexValue with a plain int index. Because both alternatives
 * share one type, only the tag and index tell them apart.
 */
namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicWriteFileAck : Choice
    {
        public static readonly BACnet_AtomicWriteFileAck.TypeASN1 AsnType = new BACnet_AtomicWriteFileAck.TypeASN1("AtomicWriteFile-ACK");

        public BACnet_AtomicWriteFileAck() : this(AsnType)
        {
        }

        protected BACnet_AtomicWriteFileAck(BACnet_AtomicWriteFileAck.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Tag 0 here matches EnumChoice.FileStartPosition and the tag passed for fileStartPosition
        /// in TypeASN1.
        /// </summary>
        [Description("BACnet Type = BACnet_Integer"), BACnetTag((uint) 0), BACnetLabel("fileStartPosition"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer FileStartPosition
        {
            get
            {
                return this.GetBACnetFileStartPosition();
            }
            set
            {
                this.SetBACnetFileStartPosition(value);
            }
        }
        [Description("BACnet Type = BACnet_Integer"), BACnetTag((uint) 1), BACnetLabel("fileStartRecord"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer FileStartRecord
        {
            get
            {
                return this.GetBACnetFileStartRecord();
            }
            set
            {
                this.SetBACnetFileStartRecord(value);
            }
        }

        public BACnet_Integer GetBACnetFileStartPosition()
        {
            return (BACnet_Integer)this.GetIndexValue(EnumChoice.FileStartPosition);
        }

        public BACnet_Integer GetBACnetFileStartRecord()
        {
            return (BACnet_Integer)this.GetIndexValue(EnumChoice.FileStartRecord);
        }

        /// <summary>
        /// Example: GetBACnetFileStartRecord passes EnumChoice.FileStartRecord, which is 1, so the
        /// base receives a nullable 1 with the flag false. The cast to BACnet_Integer accepts an
        /// object from either alternative, since both are registered with BACnet_Integer.AsnType.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), false);
        }

        /// <summary>
        /// Returns whatever the base call produces for index 0 with the flag true, cast to
        /// BACnet_Integer. It takes no value, unlike the overload below that the property setter
        /// uses.
        /// </summary>
        public BACnet_Integer SetBACnetFileStartPosition()
        {
            return (BACnet_Integer)this.SetIndexValue(EnumChoice.FileStartPosition);
        }

        public void SetBACnetFileStartPosition(object aValue)
        {
            this.SetIndexValue(EnumChoice.FileStartPosition, aValue);
        }

        public BACnet_Integer SetBACnetFileStartRecord()
        {
            return (BACnet_Integer)this.SetIndexValue(EnumChoice.FileStartRecord);
        }

        public void SetBACnetFileStartRecord(object aValue)
        {
            this.SetIndexValue(EnumChoice.FileStartRecord, aValue);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), true);
        }

        /// <summary>
        /// Converts the enum to int without wrapping it in a nullable, because the base
        /// SetIndexValue overload takes a plain int.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)((uint)aIndex), aValue);
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Both alternatives use the same element type, so the tag numbers 0 and 1 are the
                // only difference between these two registrations.
                base.AddField("fileStartPosition", new uint?((uint) 0), BACnet_Integer.AsnType);
                base.AddField("fileStartRecord", new uint?((uint) 1), BACnet_Integer.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicWriteFileAck(this);
            }
        }

        public enum EnumChoice : uint
        {
            FileStartPosition = 0,
            FileStartRecord = 1
        }
    }
}
