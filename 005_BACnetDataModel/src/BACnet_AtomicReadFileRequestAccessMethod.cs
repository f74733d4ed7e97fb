/*
 * Models the read request's access method as a choice between stream access (tag 0) and record
 * access (tag 1). Reads go through InternalGetSetIndexValue with the flag false. The parameterless
 * SetBACnet* methods call it with true and return the typed child, while the SetBACnet*(object)
 * overloads and the property setters hand the value to the base class's SetIndexValue with an
 * integer index. The EnumChoice values, the BACnetTag attributes and the tags registered in
 * TypeASN1 all use the same 0 and 1.
 */
namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicReadFileRequestAccessMethod : Choice
    {
        /// <summary>
        /// Building this descriptor reads the AsnType fields of both the stream and record access
        /// classes, so their static initializers run first.
        /// </summary>
        public static readonly BACnet_AtomicReadFileRequestAccessMethod.TypeASN1 AsnType = new BACnet_AtomicReadFileRequestAccessMethod.TypeASN1("AtomicReadFile-Request.accessMethod");

        public BACnet_AtomicReadFileRequestAccessMethod() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileRequestAccessMethod(BACnet_AtomicReadFileRequestAccessMethod.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }


        /// <summary>
        /// The setter passes value as object, so it binds to the single-argument
        /// SetBACnetRecordAccess overload and not to the parameterless one that returns a child.
        /// </summary>
        [BACnetLabel("recordAccess"), Description("BACnet Type = BACnet_AtomicReadFile_Request_accessMethod_recordAccess"), BACnetTag((uint) 1), RefreshProperties(RefreshProperties.All)]
        public BACnet_AtomicReadFileRequestAccessMethodRecordAccess RecordAccess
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
        [BACnetTag((uint) 0), BACnetLabel("streamAccess"), Description("BACnet Type = BACnet_AtomicReadFile_Request_accessMethod_streamAccess"), RefreshProperties(RefreshProperties.All)]
        public BACnet_AtomicReadFileRequestAccessMethodStreamAccess StreamAccess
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

        public BACnet_AtomicReadFileRequestAccessMethodRecordAccess GetBACnetRecordAccess()
        {
            return (BACnet_AtomicReadFileRequestAccessMethodRecordAccess)this.GetIndexValue(EnumChoice.RecordAccess);
        }

        public BACnet_AtomicReadFileRequestAccessMethodStreamAccess GetBACnetStreamAccess()
        {
            return (BACnet_AtomicReadFileRequestAccessMethodStreamAccess)this.GetIndexValue(EnumChoice.StreamAccess);
        }

        /// <summary>
        /// Example: EnumChoice.StreamAccess is 0, so index 0 goes to the base with the flag false.
        /// The cast in GetBACnetStreamAccess throws InvalidCastException if the returned object is
        /// not a stream access object, and lets a null result pass through unchanged.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), false);
        }

        /// <summary>
        /// Unlike the single-argument overload, this takes no value. It returns the object the base
        /// call yields for index 1 with the flag true, cast to the record access type.
        /// </summary>
        public BACnet_AtomicReadFileRequestAccessMethodRecordAccess SetBACnetRecordAccess()
        {
            return (BACnet_AtomicReadFileRequestAccessMethodRecordAccess)this.SetIndexValue(EnumChoice.RecordAccess);
        }

        public void SetBACnetRecordAccess(object aValue)
        {
            this.SetIndexValue(EnumChoice.RecordAccess, aValue);
        }

        public BACnet_AtomicReadFileRequestAccessMethodStreamAccess SetBACnetStreamAccess()
        {
            return (BACnet_AtomicReadFileRequestAccessMethodStreamAccess)this.SetIndexValue(EnumChoice.StreamAccess);
        }

        public void SetBACnetStreamAccess(object aValue)
        {
            this.SetIndexValue(EnumChoice.StreamAccess, aValue);
        }

        /// <summary>
        /// Uses the same index conversion as GetIndexValue; only the true flag differs, and that
        /// flag is what separates the parameterless setters from the getters.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), true);
        }

        /// <summary>
        /// Calls the base overload that takes a plain int index rather than a nullable one. This is
        /// the path used by every property setter in this class.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)((uint)aIndex), aValue);
        }

		public class TypeASN1 : Choice.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Each alternative is registered with its tag number, and the order of these calls
				// matches EnumChoice: streamAccess at 0, recordAccess at 1.
				base.AddField("streamAccess", new uint?((uint) 0), BACnet_AtomicReadFileRequestAccessMethodStreamAccess.AsnType);
				base.AddField("recordAccess", new uint?((uint) 1), BACnet_AtomicReadFileRequestAccessMethodRecordAccess.AsnType);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicReadFileRequestAccessMethod(this);
			}
		}
		public enum EnumChoice : uint
		{
			StreamAccess = 0,
			RecordAccess = 1,
		}
    }
}
