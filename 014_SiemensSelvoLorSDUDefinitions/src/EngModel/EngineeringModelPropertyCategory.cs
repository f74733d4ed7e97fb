/*
 * Supplies an object id, a text group id and indexes 1 to 5; Count is 5, the full width of that
 * range.
 */
namespace Siemens.SelvoLor.SDUDefinitions.EngModel;

public class EngineeringModelPropertyCategory
{
    private EngineeringModelPropertyCategory() { }

    public static long ObjectId => 859845996;
   
    public static int MmiTextLength => 32;

    public static int Count => 5;

    public static int FirstIndex => 1;

    public static int LastIndex => 5;

    public static int TextGroupId => 13676;
}
