namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for onboard module triac priority enumeration.
    /// </summary>
    public enum EDX_OnBoard_Triac_Priority : uint
    {
        /// <summary>
        /// The codes 0–3 are contiguous. NoPrio is 0, so an unset field reads as NoPrio.
        /// </summary>
        NoPrio         =   0,	//Device has priority if different PWM t0n is used
        MotorPrio      =   1,	//Motorized actuator has priority and device must not switch on if lower
        ThermalPrio    =   2,	//Thermal or electrical actuator has priority if different PWM t0n is used
        PreheatingPrio =   3,	//(For future use) Pre heating triggered by electrical pre heater has highest priority
        // reserved for future expansion
        AnyOrDummyValue     = 0xFFFF,   // 65535
    }
}
