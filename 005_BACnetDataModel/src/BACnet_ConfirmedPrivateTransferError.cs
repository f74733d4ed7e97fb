/*
 * Models the BACnet ConfirmedPrivateTransfer-Error sequence as four indexed slots held by the base
 * class. The nested TypeASN1 registers the slots once, through the shared static AsnType, and
 * NewObjectASN1 builds instances bound to that schema. Each typed property goes through a
 * GetBACnet or SetBACnet method, which passes its EnumChoice member, cast to int, to
 * InternalGetIndexValue. The enum values, the AddField indices and the BACnetTag values must
 * therefore stay equal.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// ConfirmedPrivateTransfer-Error ::= SEQUENCE
    /// </summary>
    public class BACnet_ConfirmedPrivateTransferError : Sequence
    {
        /// <summary>
        /// Initialised once when the class is first used and shared by every instance the public
        /// constructor makes; building it runs the AddField calls, so the slot layout is fixed
        /// before any object exists.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedPrivateTransfer-Error");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Arguments are label, slot index, element schema and optional flag; only
                // errorParameters, the last slot, passes true, which matches the BACnetOptional
                // attribute on its property.
                AddField("errorType", 0, BACnet_Error.AsnType, false);
                AddField("vendorID", 1, BACnet_Unsigned16.AsnType, false);
                AddField("serviceNumber", 2, BACnet_Unsigned.AsnType, false);
                AddField("errorParameters", 3, BACnet_Any.AsnType, true);
            }

            /// <summary>
            /// Lets schema-driven code create this concrete class; passing this rather than the
            /// static AsnType keeps the object tied to whichever TypeASN1 built it.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedPrivateTransferError(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ErrorType = 0,
            VendorId = 1,
            ServiceNumber = 2,
            ErrorParameters = 3
        }

        public BACnet_ConfirmedPrivateTransferError() : this(AsnType) { }
        protected BACnet_ConfirmedPrivateTransferError(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("errorType")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Error")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Error ErrorType
        {
            get { return GetBACnetErrorType(); }
            set { SetBACnetErrorType(value); }
        }

        [BACnetLabel("vendorID")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 VendorId
        {
            get { return GetBACnetVendorId(); }
            set { SetBACnetVendorId(value); }
        }

        [BACnetLabel("serviceNumber")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ServiceNumber
        {
            get { return GetBACnetServiceNumber(); }
            set { SetBACnetServiceNumber(value); }
        }

        /// <summary>
        /// The asterisk in the display name marks the optional slot in a property grid, and
        /// RefreshProperties.All makes the grid re-query every property after a set.
        /// </summary>
        [BACnetLabel("errorParameters")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("ErrorParameters*")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any ErrorParameters
        {
            get { return GetBACnetErrorParameters(); }
            set { SetBACnetErrorParameters(value); }
        }

        public BACnet_Error GetBACnetErrorType()
        {
            // EnumChoice.ErrorType is 0, so this reads the first slot registered, errorType; the
            // cast throws InvalidCastException if that slot holds something that is not a
            // BACnet_Error.
            return (BACnet_Error)GetIndexValue(EnumChoice.ErrorType);
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public BACnet_Unsigned GetBACnetServiceNumber()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ServiceNumber);
        }

        public BACnet_Any GetBACnetErrorParameters()
        {
            // ErrorParameters is 3, so the int index 3 reaches the fourth AddField slot; being
            // optional does not change how the getter reaches it.
            return (BACnet_Any)GetIndexValue(EnumChoice.ErrorParameters);
        }

        public void SetBACnetErrorType(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorType, aValue);
        }

        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        public void SetBACnetServiceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceNumber, aValue);
        }

        public void SetBACnetErrorParameters(object aValue)
        {
            SetIndexValue(EnumChoice.ErrorParameters, aValue);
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
            // The slot returned by the base is dereferenced without a null check, so it must
            // already exist; the typed property setters pass their value on as a plain object and
            // add no check of their own.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
