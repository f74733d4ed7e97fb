/*
 * Numbers DALI device types. Values 0 to 16 are single type codes, 255 is MultipleDevice, and 300
 * to 502 are further generic, emergency and input codes. Every value is explicit, so gaps such as
 * 17 to 254 stay unnamed and Enum.IsDefined returns false for them.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// standard device type code handover to babel/BACnet.
    /// </summary>
    public enum EDALI_Standard_Device_Type : uint
    {
        FluorescentLamps                = 0,
        SelfContainedEmergencyLighting  = 1,
        HIDischargeLamps                = 2,
        LowVoltageHalogenLamps          = 3,
        IncandescentLamps               = 4,
        DirectCurrentConverter          = 5,
        LEDModules                      = 6,
        SwitchingFunction               = 7,
        ColourControl                   = 8,
        Sequencer                       = 9,
        OpticalControl                  = 10,
        ELFLSlave                       = 11,
        ELSFSlave                       = 12,
        ELMSlave                        = 13,
        ELNmSlave                       = 14,
        ELSmdSlave                      = 15,
        ELSmsSlave                      = 16,
        MultipleDevice =  255, 
        GenericDimmedLight              = 300, 
        GenericSwitchedLight            = 307,
        EmergencyLightTypeALightingPart = 400,
        EmergencyLightPartBLightingPart = 407,
        InputDevice                     = 500,
        IntegratedInputDevice           = 501,
        ApplicationController           = 502,
        /// <summary>
        /// The zero value is FluorescentLamps, so default(EDALI_Standard_Device_Type) reads as
        /// that, not as AnyOrDummyValue.
        /// </summary>
        AnyOrDummyValue                 = 0xFFFF,   // 65535
        // reserved for future parts
    }
}
