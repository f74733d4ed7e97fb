/*
 * Holds two fixed tables that map object types to lists of property identifiers. Both are filled
 * once in the static constructor, with committable lists for six types and overridable lists only
 * for TrendLog and EventLog. The lookups cast the incoming uint to the enum and return an empty
 * list for any type not in the table. Stored lists are returned by reference, so a caller that
 * modifies one changes it for every later caller.
 */
using System.Collections.Generic;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

internal static class ObjectTypePropertyTables
{
    private static readonly Dictionary<EBACnetObjectType, IList<int>> _committable;
    private static readonly Dictionary<EBACnetObjectType, IList<int>> _overridable;

    /// <summary>
    /// Each initializer adds with Dictionary.Add, which throws on a duplicate key, so every
    /// initializer must target a distinct object type.
    /// </summary>
    static ObjectTypePropertyTables()
    {
        _committable = new Dictionary<EBACnetObjectType, IList<int>>();
        _overridable = new Dictionary<EBACnetObjectType, IList<int>>();

        Initialize_Device();
        Initialize_AnalogValue();
        Initialize_Type257();
        Initialize_Type256();
        Initialize_TrendLog();
        Initialize_EventLog();
    }

    /// <summary>
    /// Reads the committable table; an unlisted type yields a new empty list on each call, not a
    /// shared one.
    /// </summary>
    public static IList<int> GetRequiredProperties(uint deviceObjectType)
    {
        if (_committable.ContainsKey((EBACnetObjectType)deviceObjectType))
            return _committable[(EBACnetObjectType)deviceObjectType];
        else
            return new List<int>();
    }

    /// <summary>
    /// Reads the overridable table, which has entries only for TrendLog and EventLog; every other
    /// type gets an empty list.
    /// </summary>
    public static IList<int> GetOptionalProperties(uint deviceObjectType)
    {
        if (_overridable.ContainsKey((EBACnetObjectType)deviceObjectType))
            return _overridable[(EBACnetObjectType)deviceObjectType];
        else
            return new List<int>();
    }

    private static void Initialize_Device()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 112, 58, 56, 57, 119, 5040, 4895, 70, 4827, 5100, 12, 4947,
            4946, 196, 5113, 5114, 155, 62, 10, 11, 167, 107, 98, 139, 121, 120, 63, 64, 76
        };

        _committable.Add(EBACnetObjectType.Device, ps);
    }

    private static void Initialize_AnalogValue()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 5027, 5028, 5102
        };

        _committable.Add(EBACnetObjectType.AnalogValue, ps);
    }

    private static void Initialize_Type257()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 5062, 5064, 5063, 103, 81
        };

        // Types 256 and 257 are keyed by raw cast values and have equal contents, but each holds
        // its own list instance.
        _committable.Add((EBACnetObjectType)257, ps);
    }

    private static void Initialize_Type256()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 5062, 5064, 5063, 103, 81
        };

        _committable.Add((EBACnetObjectType)256, ps);
    }

    private static void Initialize_TrendLog()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 141
        };

        _committable.Add(EBACnetObjectType.TrendLog, ps);
        // TrendLog and EventLog are the only types that appear in both tables.
        _overridable.Add(EBACnetObjectType.TrendLog, new List<int>()
        {
            131
        });
    }

    private static void Initialize_EventLog()
    {
        List<int> ps = new List<int>
        {
            77, 28, 75, 79, 168, 141
        };

        _committable.Add(EBACnetObjectType.EventLog, ps);
        _overridable.Add(EBACnetObjectType.EventLog, new List<int>()
        {
            131
        });
    }
}
