/*
 * Immutable pair of name and value strings; the one-argument constructor sets the value to
 * String.Empty, and Name() and Value() return the stored strings.
 */
using System;

/// <summary>
/// Holds a name and its value
/// </summary>
internal struct NameValue
{
    private readonly String _name;
    private readonly String _value;

    public NameValue(String name)
    {
        _name = name;
        _value = String.Empty;
    }

    public NameValue(String name, String value) : this(name)
    {
        _value = value;
    }

    public String Name()
    {
        return _name;
    }

    public String Value()
    {
        return _value;
    }
}
