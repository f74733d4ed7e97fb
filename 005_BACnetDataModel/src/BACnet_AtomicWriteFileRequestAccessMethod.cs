/*
 * Models the write request's access method as a choice between stream access, tagged 0, and record
 * access, tagged 1. Reads call InternalGetSetIndexValue with the flag false and cast the result to
 * the matching access class. The parameterless SetBACnet* methods call it with true and hand back
 * the typed child, while the SetBACnet*(object) overloads used by the property setters pass the
 * value to the base SetIndexValue. TypeASN1 registers both alternatives with their tags, and
 * EnumChoice, the BACnetTag attributes and those tags all agree on 0 and 1.
 */
namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicWriteFileRequestAccessMethod : Choice
    {
        /// <summary>
        /// Initializing this field reads the AsnType of both write access classes through TypeASN1,
        /// so those classes initialize before this field is set.
        /// </summary>
        public static readonly BACnet_AtomicWriteFileRequestAccessMethod.TypeASN1 AsnType = new BACnet_AtomicWriteFileRequestAccessMethod.TypeASN1("AtomicWriteFile-Request.accessMethod");

        public BACnet_AtomicWriteFileRequestAccessMethod() : this(AsnType)
        {
        }

        protected BACnet_AtomicWriteFileRequestAccessMethod(BACnet_AtomicWriteFileRequestAccessMethod.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The setter hands value as object to the one-argument SetBACnetRecordAccess; the getter
        /// reads through index 1 with the flag false.
        /// </summary>
        [Description("BACnet Type = BACnet_AtomicWriteFile_Request_accessMethod_recordAccess"), BACnetTag((uint) 1), RefreshProperties(RefreshProperties.All), BACnetLabel("recordAccess")]
        public BACnet_AtomicWriteFileRequestAccessMethodRecordAccess RecordAccess
        {
            get
            {
                return this.GetBACnetRecordAccess();
            }
            set
            {
                this.SetBACnetRecordAccess(value);
            }
        }

        [BACnetLabel("streamAccess"), BACnetTag((uint) 0), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_AtomicWriteFile_Request_accessMethod_streamAccess")]
        public BACnet_AtomicWriteFileRequestAccessMethodStreamAccess StreamAccess
        {
            get
            {
                return this.GetBACnetStreamAccess();
            }
            set
            {
                this.SetBACnetStreamAccess(value);
            }
        }

        public BACnet_AtomicWriteFileRequestAccessMethodRecordAccess GetBACnetRecordAccess()
        {
            return (BACnet_AtomicWriteFileRequestAccessMethodRecordAccess)this.GetIndexValue(EnumChoice.RecordAccess);
        }

        public BACnet_AtomicWriteFileRequestAccessMethodStreamAccess GetBACnetStreamAccess()
        {
            return (BACnet_AtomicWriteFileRequestAccessMethodStreamAccess)this.GetIndexValue(EnumChoice.StreamAccess);
        }

        /// <summary>
        /// Example: GetBACnetStreamAccess passes EnumChoice.StreamAccess, which is 0, as a nullable
        /// 0 with the flag false. The result is cast to the stream access class, so an object of
        /// the record access class would throw InvalidCastException, while null passes through.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), false);
        }

        /// <summary>
        /// Uses index 1 with the flag true and casts the returned ObjectASN1 to the record access
        /// class. No value is supplied, which is how this differs from
        /// SetBACnetRecordAccess(object) below.
        /// </summary>
        public BACnet_AtomicWriteFileRequestAccessMethodRecordAccess SetBACnetRecordAccess()
        {
            return (BACnet_AtomicWriteFileRequestAccessMethodRecordAccess)this.SetIndexValue(EnumChoice.RecordAccess);
        }

        public void SetBACnetRecordAccess(object aValue)
        {
            this.SetIndexValue(EnumChoice.RecordAccess, aValue);
        }

        public BACnet_AtomicWriteFileRequestAccessMethodStreamAccess SetBACnetStreamAccess()
        {
            return (BACnet_AtomicWriteFileRequestAccessMethodStreamAccess)this.SetIndexValue(EnumChoice.StreamAccess);
        }

        public void SetBACnetStreamAccess(object aValue)
        {
            this.SetIndexValue(EnumChoice.StreamAccess, aValue);
        }

        /// <summary>
        /// Shares the index conversion with GetIndexValue; the true flag is the only difference
        /// between this and the read path.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), true);
        }

        /// <summary>
        /// Calls the plain int overload of the base class. Both SetBACnet*(object) methods reach
        /// it, and so do both property setters.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)((uint)aIndex), aValue);
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Alternatives are registered in EnumChoice order, with tag numbers equal to their
                // indexes: streamAccess 0, recordAccess 1.
                base.AddField("streamAccess", new uint?((uint) 0), BACnet_AtomicWriteFileRequestAccessMethodStreamAccess.AsnType);
                base.AddField("recordAccess", new uint?((uint) 1), BACnet_AtomicWriteFileRequestAccessMethodRecordAccess.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicWriteFileRequestAccessMethod(this);
            }
        }
        /// <summary>
        /// Values equal both the tags above and the BACnetTag attributes on the properties, and the
        /// same numbers serve as the index given to the base class.
        /// </summary>
        public enum EnumChoice : uint
        {
            StreamAccess = 0,
            RecordAccess = 1,
        }
    }
}
