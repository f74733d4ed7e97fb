/*
 * Describes the Who-Has request as a two-field sequence: optional limits, then a required object
 * selector. The nested TypeASN1 fills the shared AsnType with both fields in order, and
 * NewObjectASN1 lets that descriptor create instances. Each property forwards to a typed
 * GetBACnet/SetBACnet method, which passes an EnumChoice position to GetIndexValue or
 * SetIndexValue and on to the Sequence base's slot lookup.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Who-Has-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_WhoHasRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("Who-Has-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Order matters: EnumChoice.Limits is 0 and Object is 1 because of the order of
                // these two calls, so swapping them without renumbering the enum would read and
                // write the wrong slot. The true flag goes with the BACnetOptional attribute on
                // Limits.
                AddField("limits", null, BACnet_WhoHasRequestLimits.AsnType, true);
                AddField("object", null, BACnet_WhoHasRequestObject.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_WhoHasRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            Limits = 0,
            Object = 1
        }

        public BACnet_WhoHasRequest() : this(AsnType) { }
        /// <summary>
        /// Protected so the descriptor's NewObjectASN1 can build instances bound to a given
        /// TypeASN1, while outside callers use the parameterless form bound to AsnType.
        /// </summary>
        protected BACnet_WhoHasRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("limits")]
        [BACnetOptional(true)]
        [DisplayName("Limits*")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_WhoHasRequestLimits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WhoHasRequestLimits Limits
        {
            get { return GetBACnetLimits(); }
            set { SetBACnetLimits(value); }
        }

        [BACnetLabel("object")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_WhoHasRequestObject")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WhoHasRequestObject Object
        {
            get { return GetBACnetObject(); }
            set { SetBACnetObject(value); }
        }

        public BACnet_WhoHasRequestLimits GetBACnetLimits()
        {
            return (BACnet_WhoHasRequestLimits)GetIndexValue(EnumChoice.Limits);
        }

        public BACnet_WhoHasRequestObject GetBACnetObject()
        {
            return (BACnet_WhoHasRequestObject)GetIndexValue(EnumChoice.Object);
        }

        public void SetBACnetLimits(object aValue)
        {
            SetIndexValue(EnumChoice.Limits, aValue);
        }

        public void SetBACnetObject(object aValue)
        {
            SetIndexValue(EnumChoice.Object, aValue);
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
