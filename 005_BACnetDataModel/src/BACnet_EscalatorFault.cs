/*
 * Represents an enumerated escalator fault value. The nested TypeASN1 maps each hyphenated name to
 * its numeric EnumChoice value, and the class converts between EnumChoice and the stored UInt32.
 * Writes go through SetValue, which turns an EnumChoice into a UInt32 and hands anything else to
 * BACnet_Enumerated; reads go through GetEnumValue.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_EscalatorFault : BACnet_Enumerated
    {
        /// <summary>
        /// The members count from 0 (ControllerFault) to 8 (CombPlateFault) and are the numbers
        /// registered with AddValue, so their order fixes each name's value.
        /// </summary>
        public enum EnumChoice : uint
        {
            ControllerFault,
            DriveAndMotorFault,
            MechanicalComponentFault,
            OverspeedFault,
            PowerSupplyFault,
            SafetyDeviceFault,
            ControllerSupplyFault,
            DriveTemperatureExceeded,
            CombPlateFault
        }

        #region Create
        public static readonly BACnet_EscalatorFault.TypeASN1 AsnType = new BACnet_EscalatorFault.TypeASN1("BACnetEscalatorFault");
        public BACnet_EscalatorFault() : this(AsnType) { }
        /// <summary>
        /// Accepts either an EnumChoice or any value that the base SetValue accepts.
        /// </summary>
        public BACnet_EscalatorFault(Object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_EscalatorFault(TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1) {}
        #endregion

        #region Convenience Functions
        /// <summary>
        /// new hides the base GetEnumValue, so a caller holding a BACnet_Enumerated reference gets
        /// the base method. The cast does not check range, so an unlisted number becomes an unnamed
        /// EnumChoice.
        /// </summary>
        new public EnumChoice? GetEnumValue() { return (EnumChoice?)GetUInt32Value(); }
        /// <summary>
        /// An EnumChoice is unboxed and passed on as a UInt32, which re-enters this method and
        /// falls through to base.SetValue. For example, OverspeedFault becomes 3u.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice value = (EnumChoice)aObject;
                SetValue((UInt32)value);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
        #endregion

        #region Internal Types

        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddValue("controller-fault", (uint)EnumChoice.ControllerFault);
                AddValue("drive-and-motor-fault", (uint)EnumChoice.DriveAndMotorFault);
                AddValue("mechanical-component-fault", (uint)EnumChoice.MechanicalComponentFault);
                AddValue("overspeed-fault", (uint)EnumChoice.OverspeedFault);
                AddValue("power-supply-fault", (uint)EnumChoice.PowerSupplyFault);
                AddValue("safety-device-fault", (uint)EnumChoice.SafetyDeviceFault);
                AddValue("controller-supply-fault", (uint)EnumChoice.ControllerSupplyFault);
                AddValue("drive-temperature-exceeded", (uint)EnumChoice.DriveTemperatureExceeded);
                AddValue("comb-plate-fault", (uint)EnumChoice.CombPlateFault);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EscalatorFault(this); }
        }
        #endregion
    }
}
