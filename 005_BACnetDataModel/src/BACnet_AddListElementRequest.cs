/*
 * Models the AddListElement-Request sequence with four context-tagged fields: object identifier
 * [0], property identifier [1], optional array index [2] and the elements to add [3]. Each public
 * property forwards to a GetBACnet/SetBACnet pair, which maps an EnumChoice value to the integer
 * slot of the base sequence through GetIndexValue or SetIndexValue. The nested TypeASN1 registers
 * the fields in tag order and acts as the factory for new instances. Only PropertyArrayIndex is
 * registered as optional, and the property grid marks it with an asterisk in its display name.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <para>AddListElement-Request ::= SEQUENCE {</para>
    /// <para> object-identifier            [0] BACnetObjectIdentifier,</para>
    /// <para> property-identifier          [1] BACnetPropertyIdentifier,</para>
    /// <para> -- if absent, indicates whole property</para>
    /// <para> property-array-index         [2] Unsigned OPTIONAL,</para>
    /// <para> -- the first element to add</para>
    /// <para> list-of-elements             [3] ABSTRACT-SYNTAX.&amp;Type</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AddListElementRequest : Sequence
    {
        /// <summary>
        /// Shared descriptor for every instance made through the public constructor; its field
        /// table is filled when this static field is initialised.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("AddListElement-Request");

        public BACnet_AddListElementRequest()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Used by NewObjectASN1 so that a new request is bound to the descriptor that created it
        /// rather than always to AsnType.
        /// </summary>
        protected BACnet_AddListElementRequest(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// the first element to add
        /// </summary>
        [BACnetLabel("ListOfElements")]
        [BACnetTag((uint)EnumChoice.ListOfElements)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(3)]
        public BACnet_Any ListOfElements
        {
            get { return GetBACnetListOfElements(); }
            set { SetBACnetListOfElements(value); }
        }

        /// <summary>
        /// PropertyOrder 0 puts this first in the property grid, matching the schema, even though
        /// it is declared after ListOfElements; RefreshProperties.All makes the grid re-read every
        /// property when it changes.
        /// </summary>
        [BACnetLabel("ObjectIdentifier")]
        [BACnetTag((uint)EnumChoice.ObjectIdentifier)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        /// <summary>
        /// if absent, indicates whole property
        /// </summary>
        [BACnetLabel("PropertyArrayIndex")]
        [BACnetTag((uint)EnumChoice.PropertyArrayIndex)]
        [BACnetOptional(true)]
        [DisplayName(@"PropertyArrayIndex*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(2)]
        public BACnet_Unsigned PropertyArrayIndex
        {
            get { return GetBACnetPropertyArrayIndex(); }
            set { SetBACnetPropertyArrayIndex(value); }
        }

        [BACnetLabel("PropertyIdentifier")]
        [BACnetTag((uint)EnumChoice.PropertyIdentifier)]
        [Description("BACnet Type = BACnet_PropertyIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_PropertyIdentifier PropertyIdentifier
        {
            get { return GetBACnetPropertyIdentifier(); }
            set { SetBACnetPropertyIdentifier(value); }
        }

        /// <summary>
        /// the first element to add
        /// </summary>
        public BACnet_Any GetBACnetListOfElements()
        {
            // The cast relies on slot 3 holding the BACnet_Any registered for ListOfElements; a
            // mismatched registration throws InvalidCastException.
            return (BACnet_Any)GetIndexValue(EnumChoice.ListOfElements);
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        /// <summary>
        /// if absent, indicates whole property
        /// </summary>
        public BACnet_Unsigned GetBACnetPropertyArrayIndex()
        {
            // Follows the same slot lookup as the required fields; the optional flag set in
            // TypeASN1 plays no part in this path.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex);
        }

        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
        {
            return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// the first element to add
        /// </summary>
        public void SetBACnetListOfElements(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfElements, aValue);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        /// <summary>
        /// if absent, indicates whole property
        /// </summary>
        public void SetBACnetPropertyArrayIndex(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
        }

        public void SetBACnetPropertyIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Converts the enum to int and calls SetValue on the component in that slot, so each
            // typed setter accepts any object and leaves the conversion to that component.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public enum EnumChoice : uint
        {
            /// <summary>
            /// Values 0 to 3 double as slot indexes and must stay equal to the tag numbers passed
            /// to AddField; if either side is reordered, the typed getters read the wrong field.
            /// </summary>
            ObjectIdentifier = 0,
            PropertyIdentifier = 1,
            PropertyArrayIndex = 2,
            ListOfElements = 3
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddField("ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
                AddField("PropertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType, false);
                // The true flag makes PropertyArrayIndex the only optional field here, matching
                // the schema, where leaving it out means the whole property.
                AddField("PropertyArrayIndex", 2, BACnet_Unsigned.AsnType, true);
                AddField("ListOfElements", 3, BACnet_Any.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Factory for this descriptor; passing this keeps the new object bound to the same
                // field table.
                return new BACnet_AddListElementRequest(this);
            }
        }
    }
}
