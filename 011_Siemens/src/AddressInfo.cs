/// <summary>
/// How an application upload is applied: fully (configured and activated) or configured only.
/// </summary>
public enum AddressInfo
{
    Full = 0,
    ConfigurationOnly = 1,
}
