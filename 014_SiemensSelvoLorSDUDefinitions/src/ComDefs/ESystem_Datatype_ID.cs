/*
 * System datatype identifiers in value bands: Any and Null at 1 and 2, scalars 10 to 23, date and
 * time 31 to 36, references 38 and 39, and composite types 41 to 44.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum ESystem_Datatype_ID : uint
    {
        Undefined = 0,
        Any = 1,
        Null = 2,
        Boolean = 10,
        Enumeration = 11,
        Bitstring = 12,
        Real = 13,
        SignedInteger = 14,
        UnsignedInteger = 15,
        Duration = 16,
        CharString = 17,
        OctetString = 18,
        Unsigned64 = 19,
        /// <summary>
        /// 20 is skipped between Unsigned64 and LiteralIdentifier.
        /// </summary>
        LiteralIdentifier = 21,
        NumericIdentifier = 22,
        Double = 23,
        Date = 31,
        Time = 32,
        DateTime = 33,
        WeekNDay = 34,
        Version = 36,
        ObjectRef = 38,
        ObjectPropertyRef = 39,
        Array = 41,
        List = 42,
        Record = 43,
        Choice = 44,
        AnyOrDummyValue = 65535
    }
}
