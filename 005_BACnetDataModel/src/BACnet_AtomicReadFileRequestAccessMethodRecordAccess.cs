namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicReadFileRequestAccessMethodRecordAccess : Sequence
    {
        public static readonly BACnet_AtomicReadFileRequestAccessMethodRecordAccess.TypeASN1 AsnType = new BACnet_AtomicReadFileRequestAccessMethodRecordAccess.TypeASN1("AtomicReadFile-Request.accessMethod.recordAccess");

		public BACnet_AtomicReadFileRequestAccessMethodRecordAccess() : this(AsnType)
		{
		}

		protected BACnet_AtomicReadFileRequestAccessMethodRecordAccess(BACnet_AtomicReadFileRequestAccessMethodRecordAccess.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

        /// <summary>
        /// PropertyOrder 0 keeps the start record ahead of the count in an ordered property
        /// display. Its type is BACnet_Integer rather than BACnet_Unsigned, matching the field
        /// registered in TypeASN1.
        /// </summary>
        [BACnetLabel("fileStartRecord"), RefreshProperties(RefreshProperties.All), PropertyOrder(0), Description("BACnet Type = BACnet_Integer")]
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
        [PropertyOrder(1), Description("BACnet Type = BACnet_Unsigned"), BACnetLabel("requestedRecordCount"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned RequestedRecordCount
        {
            get
            {
                return this.GetBACnetRequestedRecordCount();
            }
            set
            {
                this.SetBACnetRequestedRecordCount(value);
            }
        }

        public BACnet_Integer GetBACnetFileStartRecord()
        {
            return (BACnet_Integer)this.GetIndexValue(EnumChoice.FileStartRecord);
        }

        public BACnet_Unsigned GetBACnetRequestedRecordCount()
        {
            return (BACnet_Unsigned)this.GetIndexValue(EnumChoice.RequestedRecordCount);
        }



        /// <summary>
        /// Example: EnumChoice.RequestedRecordCount is 1, so index 1 reaches InternalGetIndexValue.
        /// GetBACnetRequestedRecordCount then casts the result to BACnet_Unsigned and throws
        /// InvalidCastException if the stored child is another type.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return this.InternalGetIndexValue(new int?((int) ((uint) aIndex)));
        }

        public void SetBACnetFileStartRecord(object aValue)
        {
            this.SetIndexValue(EnumChoice.FileStartRecord, aValue);
        }

        public void SetBACnetRequestedRecordCount(object aValue)
        {
            this.SetIndexValue(EnumChoice.RequestedRecordCount, aValue);
        }

        /// <summary>
        /// aValue goes through untyped, as object, to the child's SetValue; nothing here checks
        /// that it suits an integer or unsigned field.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int) ((uint) aIndex))).SetValue(aValue);
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Registration order fixes the indexes: fileStartRecord is 0 and
				// requestedRecordCount is 1, as in EnumChoice.
				base.AddField("fileStartRecord", null, BACnet_Integer.AsnType, false);
				base.AddField("requestedRecordCount", null, BACnet_Unsigned.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicReadFileRequestAccessMethodRecordAccess(this);
			}
		}

        public enum EnumChoice : uint
        {
            FileStartRecord = 0,
            RequestedRecordCount = 1
        }
    }
}
