/*
 * Object usage states held as uint values.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Object_Usage : uint
    {
        InUse = 0,
        NotInUseByOperation = 1,
        NotInUseByPropagation = 2,
        /// <summary>
        /// Its value 3 equals NotInUseByOperation | NotInUseByPropagation (1 | 2).
        /// </summary>
        NotInUseByOperationPropagation = 3,
        AnyOrDummyValue = 65535
    }
}
