using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    // 20.  UnconfirmedPrivateTransfer-Request
    //
    // UnconfirmedPrivateTransfer-Request ::= SEQUENCE {
    //     vendorID                [0] Unsigned16,
    //     serviceNumber           [1] Unsigned,
    //     serviceParameters       [2] ABSTRACT-SYNTAX.&Type OPTIONAL
    // }
    public class BACnet_UnconfirmedPrivateTransferRequest : Sequence
    {
        /// <summary>
        /// Enumeration of all internal and propietary types related to BACnet_UnconfirmedPrivateTransferRequest
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Values double as tags and field indexes; they must match the AddField order below
            /// and the BACnetTag attributes.
            /// </summary>
            VendorId = 0,
            ServiceNumber = 1,
            ServiceParameters = 2
        }

        public static readonly BACnet_UnconfirmedPrivateTransferRequest.TypeASN1 AsnType = new BACnet_UnconfirmedPrivateTransferRequest.TypeASN1("UnconfirmedPrivateTransfer-Request");
        public class TypeASN1 : Sequence.TypeASN1         {
            public TypeASN1(string aClassName)                 : base(aClassName)
            {
                // vendorID is limited to 16 bits by its element type, while serviceNumber uses the
                // unbounded Unsigned type.
                AddField("vendorID", (uint)EnumChoice.VendorId, BACnet_Unsigned16.AsnType, false);
                AddField("serviceNumber", (uint)EnumChoice.ServiceNumber, BACnet_Unsigned.AsnType, false);
                // serviceParameters is an open type held as BACnet_Any and is optional, so a
                // transfer can carry a vendor and service number with no parameters.
                AddField("serviceParameters", (uint)EnumChoice.ServiceParameters, BACnet_Any.AsnType, true);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedPrivateTransferRequest(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedPrivateTransferRequest() : this(AsnType)
        {
        }
        protected BACnet_UnconfirmedPrivateTransferRequest(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion

        #region Get Set property wrapper based on object type BACnet_UnconfirmedPrivateTransferRequest


        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        [BACnetLabel("serviceNumber")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ServiceNumber
        {
            get { return GetBACnetServiceNumber(); }
            set { SetBACnetServiceNumber(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        [BACnetLabel("serviceParameters")]
        [BACnetOptional(true)]
        [BACnetTag(2)]
        [DisplayName("ServiceParameters*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any ServiceParameters
        {
            // The trailing asterisk in the display name marks this as the one optional field of
            // the request.
            get { return GetBACnetServiceParameters(); }
            set { SetBACnetServiceParameters(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        [BACnetLabel("vendorID")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 VendorId
        {
            get { return GetBACnetVendorId(); }
            set { SetBACnetVendorId(value); }
        }

        #endregion

        #region Implementation of Get Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public BACnet_Unsigned GetBACnetServiceNumber()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ServiceNumber);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public BACnet_Any GetBACnetServiceParameters()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.ServiceParameters);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        #endregion

        /// <summary>
        /// Access sequence element by index
        /// </summary>
        /// <param name="aIndex"></param>
        /// <returns>ObjectASN1 or null</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }


        #region Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public void SetBACnetServiceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceNumber, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public void SetBACnetServiceParameters(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceParameters, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedPrivateTransferRequest data
        /// </summary>
        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        /// <summary>
        /// Set element by index
        /// </summary>
        /// <param name="aIndex">enumeration</param>
        /// <param name="aValue">Value</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The element at the index must already exist; a null element throws here instead of
            // being created.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        #endregion

    }
}
