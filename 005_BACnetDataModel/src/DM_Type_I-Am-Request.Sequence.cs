/*
 * Describes a request sequence of four fields: a device identifier, a maximum APDU length, a
 * segmentation setting and a 16-bit vendor id. Unlike the context-tagged sequences alongside it,
 * each field is registered with a null tag, and the properties carry no BACnetTag attribute. A
 * field can be reached through a typed property, a typed Get or Set method, or the EnumChoice
 * index methods. All of these end at InternalGetIndexValue, and setting calls SetValue on the
 * stored field object.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_IamRequest : Sequence
    {
        #region Declaration
        public static readonly BACnet_IamRequest.TypeASN1 AsnType = new BACnet_IamRequest.TypeASN1("I-Am-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // No tag is given, so the order of these calls is all that tells the fields apart;
                // EnumChoice numbers them 0 to 3 in this same order.
                AddField("iAmDeviceIdentifier", null, BACnet_ObjectIdentifier.AsnType);
                AddField("maxAPDULengthAccepted", null, BACnet_Unsigned.AsnType);
                AddField("segmentationSupported", null, BACnet_Segmentation.AsnType);
                AddField("vendorID", null, BACnet_Unsigned16.AsnType);
            }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_IamRequest(this); }

            #endregion

        }
        /// <summary>
        /// Index values for the accessors, e.g. VendorId = 3 selects the fourth AddField call,
        /// vendorID.
        /// </summary>
        public enum EnumChoice : uint
        {
            IAmDeviceIdentifier = 0,
            MaxApduLengthAccepted = 1,
            SegmentationSupported = 2,
            VendorId = 3
        }
        #endregion

        #region Constructor
        public BACnet_IamRequest() : this(AsnType) { }
        protected BACnet_IamRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get

        public BACnet_ObjectIdentifier GetBACnetIAmDeviceIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.IAmDeviceIdentifier); }
        /// <summary>
        /// Each getter casts to the type registered for its field, so MaxApduLengthAccepted returns
        /// BACnet_Unsigned while VendorId returns BACnet_Unsigned16; changing a descriptor means
        /// changing the matching cast too.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxApduLengthAccepted() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.MaxApduLengthAccepted); }
        public BACnet_Segmentation GetBACnetSegmentationSupported() { return (BACnet_Segmentation)GetIndexValue(EnumChoice.SegmentationSupported); }
        public BACnet_Unsigned16 GetBACnetVendorId() { return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId); }

        /// <summary>
        /// Converts the enum to an int, e.g. SegmentationSupported becomes 2, and passes it to
        /// InternalGetIndexValue.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        #endregion

        #region Set
        /// <summary>
        /// No BACnetTag attribute appears here, matching the null tags in the descriptor;
        /// PropertyOrder follows the enum values.
        /// </summary>
        [BACnetLabel("iAmDeviceIdentifier")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier IAmDeviceIdentifier { get { return GetBACnetIAmDeviceIdentifier(); } set { SetBACnetIAmDeviceIdentifier(value); } }
        [BACnetLabel("maxAPDULengthAccepted")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned MaxApduLengthAccepted { get { return GetBACnetMaxApduLengthAccepted(); } set { SetBACnetMaxApduLengthAccepted(value); } }
        [BACnetLabel("segmentationSupported")]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Segmentation")]
        public BACnet_Segmentation SegmentationSupported { get { return GetBACnetSegmentationSupported(); } set { SetBACnetSegmentationSupported(value); } }
        [BACnetLabel("vendorID")]
        [PropertyOrder(3)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        public BACnet_Unsigned16 VendorId { get { return GetBACnetVendorId(); } set { SetBACnetVendorId(value); } }


        public void SetBACnetIAmDeviceIdentifier(Object aValue) { SetIndexValue(EnumChoice.IAmDeviceIdentifier, aValue); }
        public void SetBACnetMaxApduLengthAccepted(Object aValue) { SetIndexValue(EnumChoice.MaxApduLengthAccepted, aValue); }
        public void SetBACnetSegmentationSupported(Object aValue) { SetIndexValue(EnumChoice.SegmentationSupported, aValue); }
        public void SetBACnetVendorId(Object aValue) { SetIndexValue(EnumChoice.VendorId, aValue); }

        /// <summary>
        /// Calls SetValue on the field object already at the index instead of storing a new object
        /// there.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        #endregion
    }
}
