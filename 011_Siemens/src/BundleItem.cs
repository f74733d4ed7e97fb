/*
 * Holds one read value as plain strings plus an id, with getter and setter pairs and a child list
 * that lets items form a tree.
 */
using System.Collections.Generic;

/// <summary>
/// One value read from a device: id, name, data type, value text, time stamp and child items.
/// </summary>
public class BundleItem
{
    private uint id;
    private string name;
    private string value;
    private string dataType;
    private string timestamp;
    private string propertyId;
    /// <summary>
    /// Created with the item and never replaced, so GetChildren never returns null. Callers add
    /// children by changing the returned list itself.
    /// </summary>
    private readonly List<BundleItem> children = new List<BundleItem>();

    public uint GetId()
    {
        return id;
    }

    public void SetId(uint value)
    {
        id = value;
    }

    public string GetName()
    {
        return name;
    }

    public void SetName(string value)
    {
        name = value;
    }

    public string GetValue()
    {
        return value;
    }

    public void SetValue(string value)
    {
        // The parameter named value hides the field, so this. is needed here; without it the
        // assignment would only overwrite the parameter.
        this.value = value;
    }

    public string GetDataType()
    {
        return dataType;
    }

    public void SetDataType(string value)
    {
        dataType = value;
    }

    public string GetTimestamp()
    {
        return timestamp;
    }

    public void SetTimestamp(string value)
    {
        timestamp = value;
    }

    public string GetPropertyId()
    {
        return propertyId;
    }

    public void SetPropertyId(string value)
    {
        propertyId = value;
    }

    public List<BundleItem> GetChildren()
    {
        return children;
    }
}
