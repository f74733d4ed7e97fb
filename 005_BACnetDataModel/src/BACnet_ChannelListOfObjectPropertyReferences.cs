/*
 * Defines an array of BACnet_DeviceObjectPropertyReference elements, built from a static
 * descriptor. A protected constructor serves NewObjectASN1, and a typed element getter casts the
 * base array's entry.
 */
namespace BACnetDataModel
{
    public class BACnet_ChannelListOfObjectPropertyReferences : ArrayOf
    {
        public static readonly BACnet_ChannelListOfObjectPropertyReferences.TypeASN1 AsnType = new BACnet_ChannelListOfObjectPropertyReferences.TypeASN1("CHANNEL.list-of-object-property-references");
    

        #region Constructors
        public BACnet_ChannelListOfObjectPropertyReferences()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelListOfObjectPropertyReferences(BACnet_ChannelListOfObjectPropertyReferences.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion

        public BACnet_DeviceObjectPropertyReference GetBACnetElement(uint aIndex)
        {
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(new uint?(aIndex));
        }
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// new uint?() is a null uint?, the same third argument the control-groups and
            /// execution-delay arrays pass as null.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectPropertyReference.AsnType, new uint?())
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelListOfObjectPropertyReferences(this);
            }
        }

    }//End of class
}
