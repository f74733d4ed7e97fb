using Siemens.SelvoLor.SDUDefinitions.BADefs;

/// <summary>
/// BACnet object identifiers as 32-bit numbers: object type in the upper 10 bits, instance in the
/// lower 22 bits.
/// </summary>
internal static class ObjectIdentifiers
{
    private const int InstanceBits = 22;
    private const uint InstanceMask = (1u << InstanceBits) - 1;

    public static uint GetObjectType(uint objectIdentifier)
    {
        return objectIdentifier >> InstanceBits;
    }

    public static uint GetObjectInstance(uint objectIdentifier)
    {
        return objectIdentifier & InstanceMask;
    }

    public static uint GetObjectIdentifier(EBACnetObjectType objectType, uint instance)
    {
        return ((uint)objectType << InstanceBits) | (instance & InstanceMask);
    }
}
