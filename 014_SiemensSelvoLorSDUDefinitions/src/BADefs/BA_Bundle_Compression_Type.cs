/*
 * Names each bundle compression format twice: once as a string constant and once as a uint enum
 * member with the same name. Nothing here converts between the two forms, so any mapping relies on
 * matching member names.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Bundle_Compression_Type
{
    public const string NoneNotCompressed = "none";
    public const string ZipCompression = "zip";
    public const string TarGzCompression = "tar.gz";
    public const string NotCompressedTar = "tar";
    public const string Compression7Zip = "7z";
    public const string CompressionGzip = "gzip";

    private BA_Bundle_Compression_Type() { }

    public static int MmiTextLength => 14;

    /// <summary>
    /// The six formats are numbered 0 through 5 with no gaps, so Count equals LastIndex minus
    /// FirstIndex plus one.
    /// </summary>
    public static int Count => 6;

    public static int FirstIndex => 0;

    public static int LastIndex => 5;

    public static int TextGroupId => 1466;

    public enum EBA_Bundle_Compression_Type : uint
    {
        NoneNotCompressed = 0,
        ZipCompression = 1,
        TarGzCompression = 2,
        NotCompressedTar = 3,
        Compression7Zip = 4,
        CompressionGzip = 5,
        AnyOrDummyValue = 65535
    };
}
