/// <summary>
/// Load context type sent with ConfigureAppl when a new load context is requested.
/// </summary>
public enum AppContextType
{
    Load = 1,
    CheckRestart = 2,
}
