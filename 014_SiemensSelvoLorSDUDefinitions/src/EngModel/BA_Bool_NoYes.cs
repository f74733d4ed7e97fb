/*
 * Exposes fixed identifiers and an index range of 0 to 1 holding two entries, with no enum or
 * strings of its own.
 */
namespace Siemens.SelvoLor.SDUDefinitions.EngModel;

public class BA_Bool_NoYes
{
    private BA_Bool_NoYes() { }

    public static long ObjectId => 859833399;

    public static int MmiTextLength => 12;

    public static int Count => 2;

    public static int FirstIndex => 0;

    public static int LastIndex => 1;

    public static int TextGroupId => 1079;
}
