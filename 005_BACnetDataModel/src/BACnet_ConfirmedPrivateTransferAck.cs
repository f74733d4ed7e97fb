/*
 * Holds the acknowledgement of a confirmed private transfer as a Sequence of three fields:
 * vendorID at index 0, serviceNumber at index 1 and resultBlock at index 2. Typed properties
 * forward to GetBACnet/SetBACnet methods. These map an EnumChoice value to an int index and reach
 * the child element through InternalGetIndexValue. The static AsnType descriptor registers the
 * three fields, and NewObjectASN1 lets it create instances of this class.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_ConfirmedPrivateTransferAck : Sequence {

        //------------------------------------------------------
        public BACnet_ConfirmedPrivateTransferAck() : this(AsnType) {}
        protected BACnet_ConfirmedPrivateTransferAck(TypeASN1 aTypeASN1) : base(aTypeASN1) {}


        //------------------------------------------------------
        // Properties to access information by labels
        //------------------------------------------------------

        [BACnetLabel("resultBlock")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ResultBlock*")]
        [PropertyOrder(2)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Any")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Any ResultBlock {
            // resultBlock is the only field passed true in AddField and the only one marked
            // BACnetOptional with a starred display name.
            get        { return GetBACnetResultBlock(); }
            set        { SetBACnetResultBlock(value); }
        }

        [BACnetLabel("serviceNumber")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned ServiceNumber {
            get        { return GetBACnetServiceNumber(); }
            set        { SetBACnetServiceNumber(value); }
        }

        [BACnetLabel("vendorID")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned16")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned16 VendorId {
            get        { return GetBACnetVendorId(); }
            set        { SetBACnetVendorId(value); }
        }


        //------------------------------------------------------
        // Get methods to access information by index
        //------------------------------------------------------

        public BACnet_Any GetBACnetResultBlock() {
            // Cast to BACnet_Any, the type registered for index 2 in TypeASN1.
            return (BACnet_Any)GetIndexValue(EnumChoice.ResultBlock);
        }

        public BACnet_Unsigned GetBACnetServiceNumber() {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ServiceNumber);
        }

        public BACnet_Unsigned16 GetBACnetVendorId() {
            // VendorId uses BACnet_Unsigned16 while ServiceNumber uses the plain BACnet_Unsigned;
            // each cast must match the type given to AddField for that index.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }


        //------------------------------------------------------
        // Set methods to access information by index
        //------------------------------------------------------

        public void SetBACnetResultBlock(object aValue) {
            // aValue is typed object and is not checked here; the element at index 2 decides
            // through SetValue what it accepts.
            SetIndexValue(EnumChoice.ResultBlock, aValue);
        }

        public void SetBACnetServiceNumber(object aValue) {
            SetIndexValue(EnumChoice.ServiceNumber, aValue);
        }

        public void SetBACnetVendorId(object aValue) {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }


        //------------------------------------------------------
        // Custom implementation below this point
        //------------------------------------------------------

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            // EnumChoice.ServiceNumber, for example, becomes 1 after the cast and reaches
            // serviceNumber, the field registered at index 1.
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            // Writes through the element already at that index, so the Sequence keeps the same
            // child object and only its value changes.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }


        //------------------------------------------------------
        // Static declaration
        //------------------------------------------------------

        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedPrivateTransfer-ACK");
        /// <summary>
        /// Descriptor for this sequence; one instance, AsnType, is built in a static field and
        /// shared by objects made with the public constructor.
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                AddField("vendorID", 0,  BACnet_Unsigned16.AsnType, false);
                AddField("serviceNumber", 1,  BACnet_Unsigned.AsnType, false);
                AddField("resultBlock", 2,  BACnet_Any.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1() {
                // Returns a new instance tied to this descriptor, so objects created from it are
                // of this class.
                return new BACnet_ConfirmedPrivateTransferAck(this);
            }
        }


        //------------------------------------------------------
        // Enumeration of indexes of all properties (not including custom get/set methods)
        //------------------------------------------------------

        public enum EnumChoice : uint {
            /// <summary>
            /// Values must equal the indexes given to AddField; a mismatch sends a getter to the
            /// wrong field.
            /// </summary>
            VendorId = 0,
            ServiceNumber = 1,
            ResultBlock = 2
        }
    }
}
