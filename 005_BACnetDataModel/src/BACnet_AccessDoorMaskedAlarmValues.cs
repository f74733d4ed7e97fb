/*
 * Holds an access door's masked alarm values as a SequenceOf of BACnet_DoorAlarmState, laid out
 * like the fault values list but under its own descriptor name; instances come from the public
 * constructor or from AsnType.NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_AccessDoorMaskedAlarmValues : SequenceOf
    {

        #region ' Contructors '

        public BACnet_AccessDoorMaskedAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorMaskedAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// A wrong element type surfaces as InvalidCastException from the direct cast, while null
        /// passes through.
        /// </summary>
        public BACnet_DoorAlarmState GetBACnetElement(uint aIndex)
        {
            return (BACnet_DoorAlarmState)GetIndexValue(aIndex);
        }

        #endregion

        /// <summary>
        /// Built once when the class is first used and shared by every default-constructed
        /// instance.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.masked-alarm-values");

        #region ' TypeASN.1 class '

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DoorAlarmState.AsnType)
            {
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorMaskedAlarmValues(this);
            }

            #endregion
        }

        #endregion
    }
}
