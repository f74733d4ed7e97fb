/*
 * Models the DeleteObject request as a sequence with a single field, the identifier of the object
 * to delete. The property and the GetBACnet/SetBACnet pair reach that field at position 0 through
 * GetIndexValue and SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// DeleteObject-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_DeleteObjectRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("DeleteObject-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The tag argument is null, and the property below carries no BACnetTag attribute,
                // unlike the tagged fields in the other request types; the field is not optional.
                AddField("objectIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DeleteObjectRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0
        }

        /// <summary>
        /// Instances built this way share the one static descriptor created with the class.
        /// </summary>
        public BACnet_DeleteObjectRequest() : this(AsnType) { }
        protected BACnet_DeleteObjectRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("objectIdentifier")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            // Position 0 is the only EnumChoice value here; the cast throws InvalidCastException
            // if that slot is not a BACnet_ObjectIdentifier.
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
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
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
