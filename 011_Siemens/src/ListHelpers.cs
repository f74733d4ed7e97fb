using System.Collections.Generic;
using System.Linq;

internal static class ListHelpers
{
    /// <summary>
    /// True when the sequence exists and holds at least one item.
    /// </summary>
    public static bool HasItems<T>(IEnumerable<T> items)
    {
        return items != null && items.Any();
    }
}
