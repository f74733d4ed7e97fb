using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// supported BA value data types from Project-meta
    /// </summary>
    public enum ValueDataType: byte
    {
        /// <summary>
        /// Byte-backed codes from project metadata; 13 to 15 are reserved slots so later values
        /// keep their numbers.
        /// </summary>
        Null = 0,
        Boolean = 1,
        UInt = 2,
        Int = 3,
        Float = 4,
        Double = 5,
        OctetString = 6,
        String = 7,
        BitString = 8,
        Enum = 9,
        Date = 10,
        Time = 11,
        ObjId = 12,
        Reserved13 = 13,
        Reserved14 = 14,
        Reserved15 = 15,
        DateTime = 16,
        TimeDuration = 17,
        /// <summary>
        /// Values 18 to 21 are composite kinds whose element types are listed in ElementTypes.
        /// </summary>
        Array = 18,
        List = 19,
        Sequence = 20,
        Choice = 21,
        Long = 22,
        ULong = 23,
        WeekNDay = 24
    }

    /// <summary>
    /// Contains types of ValueTypes
    /// </summary>
    public interface IValueType : IAttributeContainer
    {
        /// <summary>
        /// Name of the type (e.g. "REAL_1"). This is no more unique for ADF-SP
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Full qualified name of the type (e.g "AI.AnalogIn.REAL_1"). This is always unique.
        /// </summary>
        string PropertyName { get; }
      
        /// <summary>
        /// ValueDataType and BACnetValueDataType are separate properties and may differ for the
        /// same type.
        /// </summary>
        ValueDataType ValueDataType { get; }

        /// <summary>
        /// Whether the value may be null, in addition to the ValueDataType.Null code.
        /// </summary>
        bool IsNullable { get; }

        /// <summary>
        /// Gets the available Element types, if it is a composite type. Otherwise returns null.
        /// </summary>
        IList<IValueType> ElementTypes { get; }

        /// <summary>
        /// The element type used when a new element is added to a composite value.
        /// </summary>
        IValueType DefaultElementType { get; }


        /// <summary>
        /// Converter to convert the value of this type
        /// </summary>
        TypeConverter TypeConverter { get; set; }

        /// <summary>
        /// type editor to edit the value of this type within PEd
        /// </summary>
        /// <remarks> not serializable due to xml limitations
        /// TypeEditor requires MEF providers, that are not available in
        /// Platform
        /// </remarks>
        object TypeEditor { get; set; }


        /// <summary>
        /// Obsolete; SystemVersion carries the major and minor versions instead.
        /// </summary>
        [Obsolete("SVSIdentifier is obsolete, Please use SystemVersion instead to get Major & Minor Versions")]
        ushort SVSIdentifier { get; }
        SystemVersion SystemVersion { get; }

        ValueDataType BACnetValueDataType { get; }
    }
}
