using System;
using System.Linq;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Commands for the [PBI] to control the [Lighting] objects. These commands impact [Lighting] [Object Status] property, 
    /// as described in the table  {T_PBI_In_Cmd_LT}. This enummeration maps to the PBInputCommand property of PBI 
    /// block.
    /// </summary>
    public enum EBA_Lighting_Input_Command_For_PBI : UInt32
    {
        /// <summary>
        /// Stops the dimming movement of the current controlled lighting and sets its expected status to its current 
        /// level
        /// </summary>
        Stop = 0,
        /// <summary>
        /// Start dimming up the lighting to its parameterized maximum level.
        /// </summary>
        StartDimUp = 1,
        /// <summary>
        /// Start Dimming down the lighting to is parameterized minimum level
        /// </summary>
        StartDimDown = 2,
        /// <summary>
        /// Dims step wise up the lighting by its parameterized dimming step
        /// </summary>
        StepUp = 3,
        /// <summary>
        /// Dims step wise down the lighting by its parameterized dimming step
        /// </summary>
        StepDown = 4,
        /// <summary>
        /// Switches the lighting to its parameterized maximum level
        /// </summary>
        SwitchOn = 5,
        /// <summary>
        /// Switches off the lighting
        /// </summary>
        SwitchOff = 6,
        /// <summary>
        /// Sets the output of the lighting to the value requested by the DPT_Scaling data type on the recall group 
        /// address of the recall button
        /// </summary>
        GotoLevel = 7,

        //----------------------------------------------------------------------------//
        //                      From here SDU Def deviate from BACnet definiton       //
        //----------------------------------------------------------------------------//
        NoCommand= 20,
        /// <summary>
        /// Action1 to Action5 take 21 to 25 implicitly, the same numbers as in the blinds enum.
        /// Below 20 the two enums differ: 5 is SwitchOn here but GotoHeight for blinds, so values
        /// must not be cast between them.
        /// </summary>
        Action1,
        Action2,
        Action3,
        Action4,
        Action5,
        /// <summary>
        /// Codes 8–19 and 26–511 have no member.
        /// </summary>
        LocalStateForNoOperation = 0x200,                                                       //512


        //----------------------------------------------------------------------------//
        //                      define Wildcard variable 0xFFFF, reserved by BACnet   //
        //----------------------------------------------------------------------------//         
        AnyOrDummyValue = 0xFFFF,
    }
}
