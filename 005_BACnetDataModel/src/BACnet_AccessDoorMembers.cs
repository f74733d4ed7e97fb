/*
 * Represents an access door's member list as an ArrayOf of BACnet_DeviceObjectReference; the
 * shared AsnType descriptor records the element type and, via NewObjectASN1, creates instances
 * wired to it.
 */
namespace BACnetDataModel 
{ 
    public  class BACnet_AccessDoorMembers : ArrayOf
    {
        #region ' Contructors '

        public BACnet_AccessDoorMembers()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorMembers(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Direct cast on GetIndexValue's result: another element type throws InvalidCastException,
        /// and null stays null.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.door-members");

        #region ' TypeASN.1 class '

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Unlike the time stamp arrays, no third argument follows the element type.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorMembers(this);
            }

            #endregion
        }

        #endregion
    }
}
