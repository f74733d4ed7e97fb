/*
 * Describes a write access specification: a sequence pairing one object identifier with a list of
 * property values. Both fields are required and context-tagged, 0 and 1. TypeASN1 registers them
 * in the shared AsnType and builds instances. The two properties route through typed
 * GetBACnet/SetBACnet methods to GetIndexValue and SetIndexValue, which index the Sequence base by
 * EnumChoice position. The list's element type is set in
 * BACnet_WriteAccessSpecificationListOfProperties.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// WriteAccessSpecification ::= SEQUENCE
    /// </summary>
    public class BACnet_WriteAccessSpecification : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("WriteAccessSpecification");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
                // Passing false on both calls makes neither field optional, which is why neither
                // property has a BACnetOptional attribute or an asterisk in a DisplayName.
                AddField("listOfProperties", 1, BACnet_WriteAccessSpecificationListOfProperties.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_WriteAccessSpecification(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            ListOfProperties = 1
        }

        public BACnet_WriteAccessSpecification() : this(AsnType) { }
        /// <summary>
        /// Protected so that TypeASN1.NewObjectASN1 can bind a new instance to the descriptor it is
        /// called on.
        /// </summary>
        protected BACnet_WriteAccessSpecification(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("objectIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        [BACnetLabel("listOfProperties")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_WriteAccessSpecificationListOfProperties")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WriteAccessSpecificationListOfProperties ListOfProperties
        {
            get { return GetBACnetListOfProperties(); }
            set { SetBACnetListOfProperties(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public BACnet_WriteAccessSpecificationListOfProperties GetBACnetListOfProperties()
        {
            // The cast expects the slot at position 1 to hold the list type registered by the
            // second AddField call.
            return (BACnet_WriteAccessSpecificationListOfProperties)GetIndexValue(EnumChoice.ListOfProperties);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        public void SetBACnetListOfProperties(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfProperties, aValue);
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
