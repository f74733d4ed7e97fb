/*
 * Last actions performed, numbered 0 to 10 without gaps; FullLoadWithReadback comes last at 10
 * rather than next to FullLoad at 6.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ELast_Action : uint
    {
        LoadFW = 0,
        ClearDevice = 1,
        ClearApp = 2,
        DeltaLoadACP = 3,
        DeltaLoadText = 4,
        DeltaLoadCertificates = 5,
        FullLoad = 6,
        StartEditSession = 7,
        DeltaLoad = 8,
        EndEditSession = 9,
        FullLoadWithReadback = 10,
        AnyOrDummyValue = 65535
    }
}
