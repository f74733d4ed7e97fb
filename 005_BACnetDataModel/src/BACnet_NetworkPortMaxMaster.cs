using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Max-Master
    /// </summary>
    public class BACnet_NetworkPortMaxMaster : BACnet_Unsigned
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Max-Master
        /// </summary>
        public static BACnet_NetworkPortMaxMaster.TypeASN1 AsnType = new BACnet_NetworkPortMaxMaster.TypeASN1("Network-Port.max-master");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortMaxMaster() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        /// <param name="aObject">can be anything translatable to BACnet-Network-Port.Max-Master</param>
        public BACnet_NetworkPortMaxMaster(Object aObject) : this()
        {
            // The parameterless constructor runs first so the range 1 to 127 from AsnType is in
            // force before the value is stored.
            SetValue(aObject);
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortMaxMaster(BACnet_NetworkPortMaxMaster.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// ASN1-Type Manager
        /// </summary>
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            /// <summary>
            /// Construct object
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Bounds of 1 to 127 are set on the manager, so every instance shares them; 0 and
                // 128 are both outside the range.
                SetMinValue(1);
                SetMaxValue(127);   
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // The new instance receives this manager, so it is bound by the same 1 to 127
                // range.
                return new BACnet_NetworkPortMaxMaster(this);
            }
        }
    }
}
