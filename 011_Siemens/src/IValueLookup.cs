/// <summary>
/// Looks up connection credentials by key and reports through found whether the key matched.
/// </summary>
internal interface IValueLookup
{
    ConnectionCredentials TryGetValue(string key, out bool found);
}
