using System.Linq;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind control technique target enumeration(i.e. define where the device ober/movement shall be represented by A/B
    /// move time or shading levels). 
    /// </summary>
    public enum EGRI_PosPxType : uint
    {
        /// <summary>
        /// Movement is represented by driving times starting from the calibration switch 2 (A/B time system)
        /// </summary>
        TimeFromAB2         = 0,                   
        /// <summary>
        /// Movement is represented by driving times starting from the calibration switch 1 (A/B time system)
        /// </summary>
        TimeFromAB1         = 1,    
        // reserved for future expansion
        AnyOrDummyValue     = 0xFFFF,   // 65535
    }
}
