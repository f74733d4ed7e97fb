/// <summary>
/// Holds no state or members beyond a public parameterless constructor.
/// </summary>
internal sealed class ServiceHelpers
{
    public ServiceHelpers()
    {
    }
}
