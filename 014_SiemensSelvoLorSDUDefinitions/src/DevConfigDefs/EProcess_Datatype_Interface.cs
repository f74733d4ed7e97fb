namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for the BAbel listeners. maps to babel block type.
    /// </summary>
    public enum EProcess_Datatype_Interface : uint
    {
        Undefined       =   0   , 
        AnalogIn                , 
        AnalogOut               , 
        DigitalIn               , 
        DigitalOut              , 
        MultistateIn            , 
        MultistateOut           , 
        /// <summary>
        /// After MultistateOut (6) the codes are explicit: 9, then 13–17. Codes 7, 8 and 10–12 have
        /// no member.
        /// </summary>
        CounterIn       =   9   ,
        BlindsIn        =   0xD ,
        BlindsOut       =   0xE ,
        LightIn         =   0xF ,
        LightOutputAnalog=  0x10, 
        LightOutputBinary=  0x11,
        // reserved for future expansion
        AnyOrDummyValue = 0xFFFF, 
    }
}
