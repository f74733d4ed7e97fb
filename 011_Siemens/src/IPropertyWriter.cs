/*
 * Property access contract keyed by context handle and object identifiers. It reads values as
 * bundle items or raw bytes and writes values, some of them with a priority.
 */
using Siemens.BT.ThriftedBACnet;

internal interface IPropertyWriter
{
    BundleItem ReadPropertyValue(int contextHandle, int objectId, int propertyId);
    void WritePropertyValue(int contextHandle, PropertyValue value, string name);
    BundleItem ReadPropertyRaw(int contextHandle, int objectId, int propertyId);
    void WritePropertyInfo(int contextHandle, int objectId, PropertyInfo propertyInfo, int priority);
    void WritePropertyBytes(int contextHandle, int objectId, int propertyId, byte[] value, int priority);
    /// <summary>
    /// Open reports success as a boolean, while Close returns nothing.
    /// </summary>
    bool Open();
    void Close();
    byte[] ReadPropertyMultipleRaw(int contextHandle, int objectId, System.Collections.Generic.List<int> propertyIds);
}
