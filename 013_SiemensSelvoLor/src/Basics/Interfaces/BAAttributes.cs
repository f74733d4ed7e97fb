/*
 * Numbers the attribute kinds that key IAttributeContainer.AttributeTypes and its lookups; values
 * run without gaps from 0 to 36.
 */
using System;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Available attributes.
    /// </summary>
    public enum BAAttributes
    {
        SystemType = 0,
        ValueType = 1,
        DefaultValue = 2,
        DefaultValueRef = 3,
        ActiveText = 4,
        InactiveText = 5,
        Minimum = 6,
        Maximum = 7,
        EngineeringUnit = 8,
        EngineeringUnitRef = 9,
        EnumText = 10,
        EnumTextTarget = 11,
        Resolution = 12,
        Wildcards = 13,
        MinElements = 14,
        MaxElements = 15,
        ArrayTextRef = 16,
        Order = 17,
        ChoiceTextsRef = 18,
        DefaultEntry = 19,
        EntryName = 20,
        EntryNameRef = 21,
        FirstBit = 22,
        LastBit = 23,
        BitStringTextsRef = 24,
        StandardFeature = 25,
        ComponentVersions = 26,
        UnitRef = 27,
        UnitRefTarget = 28,
        UnitRefValue = 29,
        TextCategory = 30,
        ArrayKindRef = 31,
        PresentationFormat = 32,
        AllowedValueDependencyRef = 33,
        DTUsage = 34,
        BACnetTypeName = 35,
        StringKind = 36,
        /// <summary>
        /// AnyOrDummy is pinned to int.MaxValue so it stays above every other member; a new
        /// attribute added after StringKind without a value gets 37.
        /// </summary>
        AnyOrDummy = int.MaxValue // always last entry
    }
}
