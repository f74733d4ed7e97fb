/*
 * Holds a device's address bindings as a SequenceOf of BACnet_AddressBinding entries. The static
 * AsnType is the shared descriptor, and its NewObjectASN1 is the factory for instances.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceAddressBinding : SequenceOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceAddressBinding.TypeASN1 AsnType = new BACnet_DeviceAddressBinding.TypeASN1("DEVICE.device-address-binding");
        public BACnet_DeviceAddressBinding() : this(AsnType) {}
        protected BACnet_DeviceAddressBinding(BACnet_DeviceAddressBinding.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Typed access to entry aIndex. An entry of any other type comes back as null because of
        /// the as cast.
        /// </summary>
        public BACnet_AddressBinding GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_AddressBinding; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_AddressBinding.AsnType, null) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceAddressBinding(this); }

        }

        #endregion
        #endregion
    }
}
