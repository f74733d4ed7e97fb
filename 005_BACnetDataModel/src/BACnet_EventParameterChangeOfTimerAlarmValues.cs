/*
 * Models the alarm-values field of the change-of-timer event parameter as a SequenceOf
 * BACnet_TimerState entries. BACnet_EventParameterChangeOfTimer registers this class's static
 * AsnType as its field 1.
 */
namespace BACnetDataModel
{
    public class BACnet_EventParameterChangeOfTimerAlarmValues : SequenceOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_EventParameterChangeOfTimerAlarmValues.TypeASN1 AsnType = new BACnet_EventParameterChangeOfTimerAlarmValues.TypeASN1("BACnetEventParameter.change-of-timer.alarm-values");
        public BACnet_EventParameterChangeOfTimerAlarmValues() : this(AsnType) {}
        protected BACnet_EventParameterChangeOfTimerAlarmValues(BACnet_EventParameterChangeOfTimerAlarmValues.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Fetches entry aIndex through the base GetIndexValue and returns null, through the as
        /// cast, if it is not a BACnet_TimerState.
        /// </summary>
        public BACnet_TimerState GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_TimerState; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Passes null as the third argument, as the other SequenceOf types here do.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimerState.AsnType, null) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EventParameterChangeOfTimerAlarmValues(this); }

        }

        #endregion
        #endregion
    }
}
