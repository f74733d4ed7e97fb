using BACnetDataModel;

/// <summary>
/// The ExtensionMethods.
/// </summary>
internal static class BACnetExtensions
{
    /// <summary>
    /// The TryGetBooleanArray.
    /// </summary>
    /// <param name="this">The @this<see cref="ObjectASN1"/>.</param>
    /// <param name="boolArray">The boolArray<see cref="bool[]"/>.</param>
    /// <returns>The <see cref="bool"/>.</returns>
    public static bool TryGetBooleanArray(this ObjectASN1 @this, out bool[] boolArray)
    {
        // The null-conditional chain means a null source, or a value that is not a bit string,
        // falls through to the false result.
        BACnet_BitString testObject = @this?.GetAnyValue()?.GetObjectValue() as BACnet_BitString;
        if (testObject != null)
        {
            boolArray = testObject.GetBooleanArrayValue();
            return true;
        }

        // On failure the out value is an empty array, never null, so callers can iterate it
        // without checking.
        boolArray = new bool[0];

        return false;
    }

    /// <summary>
    /// The TryGetBooleanArray.
    /// </summary>
    /// <param name="this">The @this<see cref="IDataTypeObject"/>.</param>
    /// <param name="boolArray">The boolArray<see cref="bool[]"/>.</param>
    /// <returns>The <see cref="bool"/>.</returns>
    public static bool TryGetBooleanArray(this IDataTypeObject @this, out bool[] boolArray)
    {
        // Objects that are not ObjectASN1 become null here and so return false.
        return TryGetBooleanArray(@this as ObjectASN1, out boolArray);
    }
}
