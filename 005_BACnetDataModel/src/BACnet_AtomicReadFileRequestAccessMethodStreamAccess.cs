namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicReadFileRequestAccessMethodStreamAccess : Sequence
    {
        /// <summary>
        /// Shared by every instance made through the public constructor. Constructing it reads
        /// BACnet_Integer.AsnType and BACnet_Unsigned.AsnType, so those types initialize first.
        /// </summary>
        public static readonly BACnet_AtomicReadFileRequestAccessMethodStreamAccess.TypeASN1 AsnType = new BACnet_AtomicReadFileRequestAccessMethodStreamAccess.TypeASN1("AtomicReadFile-Request.accessMethod.streamAccess");

		public BACnet_AtomicReadFileRequestAccessMethodStreamAccess() : this(AsnType)
		{
		}

		protected BACnet_AtomicReadFileRequestAccessMethodStreamAccess(BACnet_AtomicReadFileRequestAccessMethodStreamAccess.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

        [RefreshProperties(RefreshProperties.All), BACnetLabel("fileStartPosition"), PropertyOrder(0), Description("BACnet Type = BACnet_Integer")]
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
        /// <summary>
        /// PropertyOrder 1 shows the octet count after the start position. Unlike
        /// FileStartPosition, it is typed and registered as BACnet_Unsigned.
        /// </summary>
        [Description("BACnet Type = BACnet_Unsigned"), BACnetLabel("requestedOctetCount"), RefreshProperties(RefreshProperties.All), PropertyOrder(1)]
        public BACnet_Unsigned RequestedOctetCount
        {
            get
            {
                return this.GetBACnetRequestedOctetCount();
            }
            set
            {
                this.SetBACnetRequestedOctetCount(value);
            }
        }

        public BACnet_Integer GetBACnetFileStartPosition()
        {
            return (BACnet_Integer)this.GetIndexValue(EnumChoice.FileStartPosition);
        }

        public BACnet_Unsigned GetBACnetRequestedOctetCount()
        {
            return (BACnet_Unsigned)this.GetIndexValue(EnumChoice.RequestedOctetCount);
        }

        /// <summary>
        /// Example: EnumChoice.FileStartPosition is 0, so (uint)0 becomes int 0 and then a nullable
        /// 0 for the base lookup. GetBACnetFileStartPosition casts whatever comes back to
        /// BACnet_Integer.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return this.InternalGetIndexValue(new int?((int) ((uint) aIndex)));
        }

        public void SetBACnetFileStartPosition(object aValue)
        {
            this.SetIndexValue(EnumChoice.FileStartPosition, aValue);
        }

        public void SetBACnetRequestedOctetCount(object aValue)
        {
            this.SetIndexValue(EnumChoice.RequestedOctetCount, aValue);
        }

        /// <summary>
        /// Looks up the child by the same index as GetIndexValue and forwards aValue as object to
        /// its SetValue, without checking its type here.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int) ((uint) aIndex))).SetValue(aValue);
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				base.AddField("fileStartPosition", null, BACnet_Integer.AsnType, false);
				base.AddField("requestedOctetCount", null, BACnet_Unsigned.AsnType, false);
			}

			/// <summary>
			/// Hands this descriptor to the protected constructor. As a result, a TypeASN1 built
			/// with another class name produces instances tied to that descriptor rather than to
			/// AsnType.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicReadFileRequestAccessMethodStreamAccess(this);
			}
		}

        /// <summary>
        /// Indexes 0 and 1 mirror the AddField order in TypeASN1.
        /// </summary>
        public enum EnumChoice : uint
        {
            FileStartPosition = 0,
            RequestedOctetCount = 1
        }
    }
}
