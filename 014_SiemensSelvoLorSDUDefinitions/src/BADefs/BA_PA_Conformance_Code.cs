/*
 * Gives the four conformance codes one-letter texts and enum codes 0 to 3; MmiTextLength is 1, the
 * length of each text.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_PA_Conformance_Code
{
    public const string RequiredToBeReadable = "R";
    public const string RequiredToBeWritable = "W";
    public const string IsOptional = "O";
    public const string IsProprietary = "E";

    private BA_PA_Conformance_Code() { }

    public static int MmiTextLength => 1;

    public static int Count => 4;

    public static int FirstIndex => 0;

    public static int LastIndex => 3;

    public static int TextGroupId => 1580;

    public enum EBA_PA_Conformance_Code : uint
    {
        RequiredToBeReadable = 0,
        RequiredToBeWritable = 1,
        IsOptional = 2,
        IsProprietary = 3,
        /// <summary>
        /// AnyOrDummyValue is outside 0..3 and is not counted.
        /// </summary>
        AnyOrDummyValue = 65535
    };
}
