/*
 * Describes the Who-Is request as a sequence of two optional unsigned device instance limits,
 * tagged 0 and 1. TypeASN1 fills the shared AsnType and creates instances through NewObjectASN1.
 * Each property calls a typed GetBACnet/SetBACnet method, which maps its EnumChoice position
 * through GetIndexValue or SetIndexValue to the Sequence base's slot. The layout is the same as
 * BACnet_WhoHasRequestLimits, but it has its own type name.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Who-Is-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_WhoIsRequest : Sequence
    {
        /// <summary>
        /// Static initialization builds this descriptor, and its constructor reads
        /// BACnet_Unsigned.AsnType, so that type's descriptor is initialized on the way.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("Who-Is-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Both fields pass true for optional, matching BACnetOptional and the asterisk in
                // each DisplayName. Their tags 0 and 1 match the BACnetTag attributes.
                AddField("deviceInstanceRangeLowLimit", 0, BACnet_Unsigned.AsnType, true);
                AddField("deviceInstanceRangeHighLimit", 1, BACnet_Unsigned.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_WhoIsRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            DeviceInstanceRangeLowLimit = 0,
            DeviceInstanceRangeHighLimit = 1
        }

        public BACnet_WhoIsRequest() : this(AsnType) { }
        protected BACnet_WhoIsRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("deviceInstanceRangeLowLimit")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("DeviceInstanceRangeLowLimit*")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned DeviceInstanceRangeLowLimit
        {
            get { return GetBACnetDeviceInstanceRangeLowLimit(); }
            set { SetBACnetDeviceInstanceRangeLowLimit(value); }
        }

        [BACnetLabel("deviceInstanceRangeHighLimit")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("DeviceInstanceRangeHighLimit*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned DeviceInstanceRangeHighLimit
        {
            get { return GetBACnetDeviceInstanceRangeHighLimit(); }
            set { SetBACnetDeviceInstanceRangeHighLimit(value); }
        }

        public BACnet_Unsigned GetBACnetDeviceInstanceRangeLowLimit()
        {
            // The cast expects the slot at position 0 to hold a BACnet_Unsigned, as registered by
            // the first AddField call.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.DeviceInstanceRangeLowLimit);
        }

        public BACnet_Unsigned GetBACnetDeviceInstanceRangeHighLimit()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.DeviceInstanceRangeHighLimit);
        }

        public void SetBACnetDeviceInstanceRangeLowLimit(object aValue)
        {
            SetIndexValue(EnumChoice.DeviceInstanceRangeLowLimit, aValue);
        }

        public void SetBACnetDeviceInstanceRangeHighLimit(object aValue)
        {
            SetIndexValue(EnumChoice.DeviceInstanceRangeHighLimit, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Converts the uint-backed position, for example DeviceInstanceRangeHighLimit = 1, to
            // the int index used by the base lookup.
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
