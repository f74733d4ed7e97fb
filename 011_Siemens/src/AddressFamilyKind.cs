/// <summary>
/// Address form of an endpoint: a standard IPv4 address or an extended one.
/// </summary>
public enum AddressFamilyKind
{
    Standard = 0,
    Extended,
}
