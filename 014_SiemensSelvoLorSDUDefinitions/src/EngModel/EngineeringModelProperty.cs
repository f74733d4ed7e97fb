/*
 * Provides an object id, a text group id and a gap-free index range of 1 to 16, where Count equals
 * LastIndex.
 */
namespace Siemens.SelvoLor.SDUDefinitions.EngModel;

public class EngineeringModelProperty
{
    private EngineeringModelProperty() { }

    public static long ObjectId => 859845990;
   
    public static int MmiTextLength => 14;

    public static int Count => 16;

    public static int FirstIndex => 1;

    public static int LastIndex => 16;

    public static int TextGroupId => 13670;
}
