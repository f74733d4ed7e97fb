/*
 * Models a device's tags as an ArrayOf BACnet_NameValue entries, with a static descriptor that
 * also creates instances through NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceTags : ArrayOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceTags.TypeASN1 AsnType = new BACnet_DeviceTags.TypeASN1("DEVICE.tags");
        public BACnet_DeviceTags() : this(AsnType) {}
        protected BACnet_DeviceTags(BACnet_DeviceTags.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        public BACnet_NameValue GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_NameValue; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Unlike the other device arrays here, this passes null instead of 3 as the third base
            /// argument.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType, null) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceTags(this); }

        }

        #endregion
        #endregion
    }
}
