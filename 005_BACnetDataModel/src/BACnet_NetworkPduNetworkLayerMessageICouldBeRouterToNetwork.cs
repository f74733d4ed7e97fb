/*
 * Models the i-could-be-router-to-network network-layer message as an ASN.1 sequence of two
 * fields: a 16-bit network number followed by an 8-bit performance index. The nested TypeASN1
 * builds the field layout once into the static AsnType, which every instance made by the public
 * constructor shares. The typed properties, the GetBACnet/SetBACnet pairs and the enum-indexed
 * GetIndexValue/SetIndexValue all end in the base InternalGetIndexValue. The EnumChoice numbers
 * therefore have to stay in step with the AddField order.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNetwork-PDU.network-layer-message.i-could-be-router-to-network ::= SEQUENCE
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.i-could-be-router-to-network");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The call order fixes the slot indices: network-number is slot 0 and
                // performance-index is slot 1. Both fields pass null as the tag and false as the
                // optional flag.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
                AddField("performance-index", null, BACnet_Unsigned8.AsnType, false);
            }

            /// <summary>
            /// This override lets code that holds only the type descriptor create an instance of
            /// this concrete class bound to that descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NetworkNumber = 0,
            PerformanceIndex = 1
        }

        public BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork() : this(AsnType) { }
        /// <summary>
        /// The descriptor is passed in explicitly. NewObjectASN1 uses this constructor with its own
        /// TypeASN1, and the public constructor uses it with the shared AsnType.
        /// </summary>
        protected BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 NetworkNumber
        {
            get { return GetBACnetNetworkNumber(); }
            set { SetBACnetNetworkNumber(value); }
        }

        [BACnetLabel("performance-index")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 PerformanceIndex
        {
            get { return GetBACnetPerformanceIndex(); }
            set { SetBACnetPerformanceIndex(value); }
        }

        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // The cast throws InvalidCastException if slot 0 holds an object that is not a
            // BACnet_Unsigned16.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        public BACnet_Unsigned8 GetBACnetPerformanceIndex()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PerformanceIndex);
        }

        public void SetBACnetNetworkNumber(object aValue)
        {
            // The parameter is typed as object, so any value can be passed here. The typed
            // property narrows it to BACnet_Unsigned16, and the slot's SetValue handles whatever
            // arrives.
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }

        public void SetBACnetPerformanceIndex(object aValue)
        {
            SetIndexValue(EnumChoice.PerformanceIndex, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The int cast works only because each EnumChoice value equals the position of its
            // field in the descriptor.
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
