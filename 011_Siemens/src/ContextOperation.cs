/// <summary>
/// Load context type sent with ConfigureAppl for an open load context.
/// </summary>
public enum ContextOperation
{
    Default = 0,
    Download = 1,
}
