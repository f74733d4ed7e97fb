/*
 * Models a BACnet property reference as an ASN.1 sequence with a required property identifier (tag
 * 0) and an optional unsigned array index (tag 1). The nested descriptor registers both fields and
 * builds new instances, and each typed property reaches its field through an EnumChoice value used
 * as an integer slot index in the base sequence.
 */
using System.ComponentModel;


namespace BACnetDataModel
{
    public class BACnet_PropertyReference : Sequence
    {
        /// <summary>
        /// One shared descriptor, which the parameterless constructor uses.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetPropertyReference");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // EnumChoice values 0 and 1 are passed as indices to the base sequence, matching
                // the order and tag numbers the fields are added with here.
                AddField("PropertyIdentifier", 0, BACnet_PropertyIdentifier.AsnType, false);
                AddField("PropertyArrayIndex", 1, BACnet_Unsigned.AsnType, true);
            }

            /// <summary>
            /// Passes this descriptor so the new instance carries its field layout.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PropertyReference(this);
            }
        }

        public enum EnumChoice : uint
        {
            PropertyIdentifier,
            PropertyArrayIndex
        }

        public BACnet_PropertyReference() : this(AsnType) { }
        protected BACnet_PropertyReference(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("PropertyArrayIndex")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("PropertyArrayIndex*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PropertyArrayIndex { get { return GetBACnetPropertyArrayIndex(); } set { SetBACnetPropertyArrayIndex(value); } }

        [BACnetLabel("PropertyIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PropertyIdentifier PropertyIdentifier { get { return GetBACnetPropertyIdentifier(); } set { SetBACnetPropertyIdentifier(value); } }

        /// <summary>
        /// The casts throw InvalidCastException if a slot holds an object of another type.
        /// </summary>
        public BACnet_Unsigned GetBACnetPropertyArrayIndex() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex); }
        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier() { return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier); }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetPropertyArrayIndex(object aValue) { SetIndexValue(EnumChoice.PropertyArrayIndex, aValue); }
        public void SetBACnetPropertyIdentifier(object aValue) { SetIndexValue(EnumChoice.PropertyIdentifier, aValue); }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes into the existing field object instead of replacing it, so the slot must
            // already hold one.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

    }
}
