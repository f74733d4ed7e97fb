/*
 * Describes an access door's fault values as a SequenceOf of BACnet_DoorAlarmState; the
 * parameterless constructor hands the shared AsnType to the base, and the descriptor's
 * NewObjectASN1 creates more instances bound to it.
 */
namespace BACnetDataModel
{
    public class BACnet_AccessDoorFaultValues : SequenceOf
    {

        #region ' Contructors '

        public BACnet_AccessDoorFaultValues()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorFaultValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Casts whatever GetIndexValue returns, so an element that is not a BACnet_DoorAlarmState
        /// raises InvalidCastException.
        /// </summary>
        public BACnet_DoorAlarmState GetBACnetElement(uint aIndex)
        {
            return (BACnet_DoorAlarmState)GetIndexValue(aIndex);
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.fault-values");

        #region ' TypeASN.1 class '

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            #region ' Constructors '

            /// <summary>
            /// Only the name and element type go to the base; no third argument is given.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DoorAlarmState.AsnType)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorFaultValues(this);
            }

            #endregion
        }

        #endregion
    }
}
