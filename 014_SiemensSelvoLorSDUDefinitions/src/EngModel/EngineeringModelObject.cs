/*
 * Exposes a fixed object id and a text group id with indexes 1 to 12; Count is 12, so each index
 * in that range is counted.
 */
namespace Siemens.SelvoLor.SDUDefinitions.EngModel;

public class EngineeringModelObject
{
    private EngineeringModelObject() { }

    public static long ObjectId => 859845992;
   
    public static int MmiTextLength => 14;

    public static int Count => 12;

    public static int FirstIndex => 1;

    public static int LastIndex => 12;

    public static int TextGroupId => 13672;
}
