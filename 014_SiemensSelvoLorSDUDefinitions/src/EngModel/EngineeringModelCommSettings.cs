/*
 * Exposes a fixed object id, a text group id and an index range of 1 to 2, whose Count of 2 equals
 * LastIndex.
 */
namespace Siemens.SelvoLor.SDUDefinitions.EngModel;

public class EngineeringModelCommSettings
{
    private EngineeringModelCommSettings() { }

    public static long ObjectId => 859845997;
   
    public static int MmiTextLength => 32;

    public static int Count => 2;

    public static int FirstIndex => 1;

    public static int LastIndex => 2;

    public static int TextGroupId => 13677;
}
