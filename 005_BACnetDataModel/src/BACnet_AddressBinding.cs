/*
 * Models BACnetAddressBinding, which pairs a device object identifier with a device address. The
 * two properties go through typed getters and setters to GetIndexValue and SetIndexValue, which
 * turn an EnumChoice value into the integer slot of the base sequence. Unlike the tagged
 * sequences, TypeASN1 registers both fields with a null tag, matching a schema whose members carry
 * no [n] numbers.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <para>BACnetAddressBinding ::= SEQUENCE {</para>
    /// <para> deviceObjectIdentifier       BACnetObjectIdentifier,</para>
    /// <para> deviceAddress                BACnetAddress</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AddressBinding : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAddressBinding");

        public BACnet_AddressBinding()
            : this(AsnType)
        {
        }

        protected BACnet_AddressBinding(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Declared first, but PropertyOrder 1 shows it second in the property grid, after the
        /// identifier, as in the schema.
        /// </summary>
        [BACnetLabel("DeviceAddress")]
        [Description("BACnet Type = BACnet_Address")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(1)]
        public BACnet_Address DeviceAddress
        {
            get { return GetBACnetDeviceAddress(); }
            set { SetBACnetDeviceAddress(value); }
        }

        [BACnetLabel("DeviceObjectIdentifier")]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_ObjectIdentifier DeviceObjectIdentifier
        {
            get { return GetBACnetDeviceObjectIdentifier(); }
            set { SetBACnetDeviceObjectIdentifier(value); }
        }

        public BACnet_Address GetBACnetDeviceAddress()
        {
            // Throws InvalidCastException if slot 1 does not hold a BACnet_Address, so the
            // registration order below must match EnumChoice.
            return (BACnet_Address)GetIndexValue(EnumChoice.DeviceAddress);
        }

        public BACnet_ObjectIdentifier GetBACnetDeviceObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.DeviceObjectIdentifier);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetDeviceAddress(object aValue)
        {
            SetIndexValue(EnumChoice.DeviceAddress, aValue);
        }

        public void SetBACnetDeviceObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.DeviceObjectIdentifier, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public enum EnumChoice : uint
        {
            /// <summary>
            /// These values are slot positions only, not tags; they must follow the order of the
            /// AddField calls below.
            /// </summary>
            DeviceObjectIdentifier = 0,
            DeviceAddress = 1
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Null tag where the tagged sequences pass a number; both fields are required
                // (false).
                AddField("DeviceObjectIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
                AddField("DeviceAddress", null, BACnet_Address.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AddressBinding(this);
            }
        }
    }
}
