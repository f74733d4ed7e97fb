/*
 * Models the BACnet ConfirmedPrivateTransfer-Request sequence: a vendor identifier, a service
 * number and optional service parameters, held in three indexed slots of the base class. The
 * static AsnType registers the slots, and NewObjectASN1 creates instances tied to it. Every
 * property reaches its slot by casting an EnumChoice member to the int index that
 * InternalGetIndexValue expects.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// ConfirmedPrivateTransfer-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_ConfirmedPrivateTransferRequest : Sequence
    {
        /// <summary>
        /// Built once and shared by all instances made through the public constructor, so every
        /// request object starts from the same three-slot layout.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedPrivateTransfer-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The order here fixes the slot positions, vendorID 0, serviceNumber 1,
                // serviceParameters 2; with no errorType slot in front, these field names sit one
                // index lower than in the error sequence, so EnumChoice values cannot be shared
                // between the two classes.
                AddField("vendorID", 0, BACnet_Unsigned16.AsnType, false);
                AddField("serviceNumber", 1, BACnet_Unsigned.AsnType, false);
                // The only optional slot; the true flag here and BACnetOptional(true) on
                // ServiceParameters must agree.
                AddField("serviceParameters", 2, BACnet_Any.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Goes through the protected constructor so the new object is bound to this schema
                // instance.
                return new BACnet_ConfirmedPrivateTransferRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            VendorId = 0,
            ServiceNumber = 1,
            ServiceParameters = 2
        }

        public BACnet_ConfirmedPrivateTransferRequest() : this(AsnType) { }
        protected BACnet_ConfirmedPrivateTransferRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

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

        [BACnetLabel("serviceParameters")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("ServiceParameters*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any ServiceParameters
        {
            get { return GetBACnetServiceParameters(); }
            set { SetBACnetServiceParameters(value); }
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            // VendorId is 0, so this reads slot 0; the cast throws InvalidCastException if the
            // slot holds a type other than BACnet_Unsigned16.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public BACnet_Unsigned GetBACnetServiceNumber()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ServiceNumber);
        }

        public BACnet_Any GetBACnetServiceParameters()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.ServiceParameters);
        }

        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        public void SetBACnetServiceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceNumber, aValue);
        }

        public void SetBACnetServiceParameters(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceParameters, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The slot object from the base is used without a null check, so it must already exist
            // before any setter runs.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
