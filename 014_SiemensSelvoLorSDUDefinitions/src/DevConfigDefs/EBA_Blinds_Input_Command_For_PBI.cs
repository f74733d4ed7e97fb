using System;
using System.Linq;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Commands to control the shutter or the angle of slats of the blinds operated by Push Button Interface. These commands 
    /// impact Blinds Object out of service property, as described in the table {T_D2P_In_Cmd_BL}. This enummeration 
    /// maps to the PBInputCommand property of PBI block.
    /// </summary>
    public enum EBA_Blinds_Input_Command_For_PBI : UInt32
    {
        /// <summary>
        /// Stop the blind
        /// </summary>
        Stop = 0,
        /// <summary>
        /// Move the blind upwards
        /// </summary>
        MoveUp = 1,
        /// <summary>
        /// Move the blind downwards
        /// </summary>
        MoveDown = 2,
        /// <summary>
        /// Sending Stop for press time < ft1 and StepUp for press ti me > ft1
        /// </summary>
        StopOrStepUp = 3,
        /// <summary>
        /// Sending Stop for press time < ft1 and StepDown for press time > ft1
        /// </summary>
        StopOrStepDown = 4,
        /// <summary>
        /// This command positions the blind at a certain absolute
        /// height, that is defined in the [SOD] feature description blind height for [WFL] height. The command will be 
        /// discarded if [Blind] block blind height for the [recall button pressed][NCSD] is configured to 255 or if 
        /// [Blind] blind calibration is not complete.
        /// </summary>
        GotoHeight = 5,
        /// <summary>
        /// This command positions the blind at a certain absolute angle that is defined in the [Blind] block slat angle for 
        /// the [recall button pressed][NCSD]. The command will be discarded if [Blind] block slat angle for the [recall 
        /// button pressed][NCSD] is configured to 255 or if [Blind] blind calibration is not complete.
        /// </summary>
        GotoAngle = 6,
        /// <summary>
        /// This command positions the blind at a certain absolute angle or height that is defined in the [Blind] block slat 
        /// angle or blind height for the [recall button pressed][NCSD]. The command will be discarded if [Blind] block slat 
        /// angle or blind height for the [recall button pressed][NCSD] is configured to 255 or if [Blind] blind calibration is 
        /// not complete.
        /// </summary>
        GotoPosition = 7,
        /// <summary>
        /// This command positions the blind into a predefined position for this recall button.
        /// </summary>
        GotoPredefinedPosition = 8,

        //----------------------------------------------------------------------------//
        //                      From here SDU Def deviate from BACnet definiton       //
        //----------------------------------------------------------------------------//
        NoCommand = 20,
        /// <summary>
        /// Action1 to Action5 have no explicit value, so each is one past the member before it: 21
        /// to 25. Changing NoCommand or inserting a member above them shifts all five.
        /// </summary>
        Action1,
        Action2,
        Action3,
        Action4,
        Action5,
        /// <summary>
        /// Codes 9–19 and 26–511 have no member. A value there casts to an unnamed command.
        /// </summary>
        LocalStateForNoOperation = 0x200,                                                       //512


        //----------------------------------------------------------------------------//
        //                      define Wildcard variable 0xFFFF, reserved by BACnet   //
        //----------------------------------------------------------------------------//         
        AnyOrDummyValue = 0xFFFF,
    }
}
