/*
 * Three-point commands: Ready at 0, then Synchronize and Calibrate at 1 and 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EThree_Points_Command : uint
    {
        Ready = 0,
        Synchronize = 1,
        Calibrate = 2,
        AnyOrDummyValue = 65535
    }
}
