/// <summary>
/// Formats a string value according to a numeric option.
/// </summary>
internal interface IStringFormatter
{
    string FormatValue(string value, uint option);
}
