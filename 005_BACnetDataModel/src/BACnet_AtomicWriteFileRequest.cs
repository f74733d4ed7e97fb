namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicWriteFileRequest : Sequence
    {
        /// <summary>
        /// Building this descriptor reads BACnet_AtomicWriteFileRequestAccessMethod.AsnType, whose
        /// own descriptor in turn reads the stream and record access descriptors.
        /// </summary>
        public static readonly BACnet_AtomicWriteFileRequest.TypeASN1 AsnType = new BACnet_AtomicWriteFileRequest.TypeASN1("AtomicWriteFile-Request");

        public BACnet_AtomicWriteFileRequest() : this(AsnType)
        {
        }

        protected BACnet_AtomicWriteFileRequest(BACnet_AtomicWriteFileRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        [BACnetLabel("accessMethod"), RefreshProperties(RefreshProperties.All), PropertyOrder(1), Description("BACnet Type = BACnet_AtomicWriteFile_Request_accessMethod")]
        public BACnet_AtomicWriteFileRequestAccessMethod AccessMethod
        {
            get
            {
                return this.GetBACnetAccessMethod();
            }
            set
            {
                this.SetBACnetAccessMethod(value);
            }
        }

        /// <summary>
        /// PropertyOrder 0 puts the file identifier first in an ordered display, even though it is
        /// declared after AccessMethod; this matches its position 0 in TypeASN1.
        /// </summary>
        [PropertyOrder(0), Description("BACnet Type = BACnet_ObjectIdentifier"), RefreshProperties(RefreshProperties.All), BACnetLabel("fileIdentifier")]
        public BACnet_ObjectIdentifier FileIdentifier
        {
            get
            {
                return this.GetBACnetFileIdentifier();
            }
            set
            {
                this.SetBACnetFileIdentifier(value);
            }
        }

        public BACnet_AtomicWriteFileRequestAccessMethod GetBACnetAccessMethod()
        {
            return (BACnet_AtomicWriteFileRequestAccessMethod)this.GetIndexValue(EnumChoice.AccessMethod);
        }

        public BACnet_ObjectIdentifier GetBACnetFileIdentifier()
        {
            return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.FileIdentifier);
        }

        /// <summary>
        /// Example: EnumChoice.FileIdentifier is 0, giving a nullable index of 0. The ObjectASN1
        /// comes back uncast, and GetBACnetFileIdentifier casts it to BACnet_ObjectIdentifier,
        /// throwing InvalidCastException on a mismatch.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return this.InternalGetIndexValue(new int?((int) ((uint) aIndex)));
        }

        public void SetBACnetAccessMethod(object aValue)
        {
            this.SetIndexValue(EnumChoice.AccessMethod, aValue);
        }

        public void SetBACnetFileIdentifier(object aValue)
        {
            this.SetIndexValue(EnumChoice.FileIdentifier, aValue);
        }

        /// <summary>
        /// The child at the index is fetched first, and then aValue, typed only as object, is
        /// passed to that child's SetValue.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int) ((uint) aIndex))).SetValue(aValue);
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The order of these calls defines the indexes 0 and 1 used by EnumChoice. The
                // null second argument differs from the Choice types, which pass tag numbers.
                base.AddField("fileIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
                base.AddField("accessMethod", null, BACnet_AtomicWriteFileRequestAccessMethod.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicWriteFileRequest(this);
            }
        }

        public enum EnumChoice : uint
        {
            FileIdentifier = 0,
            AccessMethod = 1,
        }
    }
}
