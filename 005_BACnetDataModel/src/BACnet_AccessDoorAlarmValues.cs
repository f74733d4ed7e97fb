/*
 * A sequence-of list of door alarm states on the generic SequenceOf base. The base is given the
 * door-alarm-state descriptor as its element type and null as its third argument. One shared
 * AsnType descriptor creates instances, and GetBACnetElement returns elements typed as door alarm
 * states.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-DOOR.alarm-values ::= SEQUENCE OF BACnetDoorAlarmState
    /// </summary>
    public class BACnet_AccessDoorAlarmValues : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.alarm-values");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_DoorAlarmState.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorAlarmValues(this); 
            }
        }

        public BACnet_AccessDoorAlarmValues()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorAlarmValues(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// The cast throws InvalidCastException if the element at that index is of another type.
        /// </summary>
        public BACnet_DoorAlarmState GetBACnetElement(uint aIndex)
        {
            return (BACnet_DoorAlarmState)GetIndexValue(aIndex);
        }
    }
}
