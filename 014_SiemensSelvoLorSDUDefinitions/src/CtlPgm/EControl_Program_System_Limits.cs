/*
 * Control program limits held as enum values; an explicit cast reads them as numbers, e.g.
 * (uint)SystemFunctionCallMaxNumber is 5120, or 5 × 1024, and 3072 is 3 × 1024.
 */
namespace Siemens.SelvoLor.SDUDefinitions.CtlPgm
{
    public enum EControl_Program_System_Limits : uint
    {
        SystemFunctionCallNotOB1MaxNumber = 160,
        EvalFunctionsMaxNumber = 1024,
        SystemFunctionCallMaxNbrSVSLT300 = 3072,
        SystemFunctionCallMaxNumber = 5120,
        AnyOrDummyValue = 65535
    }
}
