namespace BACnetDataModel {
    using BACnetLogger;
    using System;
    using System.ComponentModel;


    public class BACnet_AtomicReadFileRequest : Sequence
    {
        /// <summary>
        /// Shared descriptor used by the public constructor. Building it reads
        /// BACnet_AtomicReadFileRequestAccessMethod.AsnType inside TypeASN1, so that class's static
        /// initializer runs first.
        /// </summary>
        public static readonly BACnet_AtomicReadFileRequest.TypeASN1 AsnType = new BACnet_AtomicReadFileRequest.TypeASN1("AtomicReadFile-Request");

        public BACnet_AtomicReadFileRequest() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileRequest(BACnet_AtomicReadFileRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// PropertyOrder 1 places this after FileIdentifier (order 0), even though it is declared
        /// first. RefreshProperties.All makes a property grid re-query every property after an
        /// edit.
        /// </summary>
        [PropertyOrder(1), BACnetLabel("accessMethod"), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_AtomicReadFile_Request_accessMethod")]
        public BACnet_AtomicReadFileRequestAccessMethod AccessMethod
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

        [RefreshProperties(RefreshProperties.All), PropertyOrder(0), BACnetLabel("fileIdentifier"), Description("BACnet Type = BACnet_ObjectIdentifier")]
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

        public BACnet_AtomicReadFileRequestAccessMethod GetBACnetAccessMethod()
        {
            return (BACnet_AtomicReadFileRequestAccessMethod)this.GetIndexValue(EnumChoice.AccessMethod);
        }

        public BACnet_ObjectIdentifier GetBACnetFileIdentifier()
        {
            return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.FileIdentifier);
        }

        /// <summary>
        /// Example: EnumChoice.AccessMethod is 1, which is cast to uint and then int, so index 1 is
        /// passed as a nullable int. The result is returned uncast, and the typed getters do the
        /// cast, throwing InvalidCastException if the stored object is of another type.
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
        /// Looks up the child by the same index as GetIndexValue, then passes aValue as object to
        /// that child's SetValue, with no type check here.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            this.InternalGetIndexValue(new int?((int) ((uint) aIndex))).SetValue(aValue);
        }


        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Fields are added in the order that EnumChoice numbers them: fileIdentifier first
                // (0), then accessMethod (1). These calls pass null where the Choice types pass
                // the tag numbers 0 and 1.
                base.AddField("fileIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
                base.AddField("accessMethod", null, BACnet_AtomicReadFileRequestAccessMethod.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileRequest(this);
            }
        }

        /// <summary>
        /// Values match the AddField order above and are converted to the int index used by
        /// GetIndexValue and SetIndexValue.
        /// </summary>
        public enum EnumChoice : uint
        {
            FileIdentifier = 0,
            AccessMethod = 1,
        }
    }
}
