/// <summary>
/// Data link an endpoint is reached over.
/// </summary>
public enum ServiceType
{
    Ip = 0,
    Mstp,
}
